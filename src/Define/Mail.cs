/*
 * Mail is one message owned by PlayerId and sent by SendId. It carries a type, a subtype, a
 * MailState, a separate MailItemState, a title, content, a send time and an ItemArr string that
 * defaults to empty.
 */
using System;

namespace Module_Lib.Define
{
    public class Mail
    {
        public virtual long Id { get; set; }
        public virtual long PlayerId { get; set; }//玩家Id
        public virtual long SendId { get; set; }
        public virtual MailType Type { get; set; }
        public virtual MailSubType SubType { get; set; }
        public virtual MailState State { get; set; }
        public virtual MailItemState ItemState { get; set; }
        public virtual string Title { get; set; }
        public virtual string Content { get; set; }
        public virtual DateTime SendTime { get; set; }
        public virtual string ItemArr { get; set; } = "";
    }
}
