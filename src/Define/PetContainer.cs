/*
 * Holds a player's pets both as an ordered list and as a dictionary keyed by pet Id, and PetIdList
 * stores the Ids as JSON. Init loads an existing list. AddPet and RemovePet update the list, the
 * dictionary, Count and the JSON together. Init sets neither Count nor PetIdList, so those keep
 * their loaded values until the first add or remove.
 */
using System;
using System.Collections.Generic;

namespace Module_Lib.Define
{
    /// <summary>
    /// 宠物容器
    /// </summary>
    public class PetContainer
    {
        /// <summary>
        /// 背包编号
        /// </summary>
        public virtual Int64 PlayerId { get; set; }
        /// <summary>
        /// 宠物编号列表
        /// </summary>
        public virtual String PetIdList { get; set; } = "[]";
        /// <summary>
        /// 当前格子数量
        /// </summary>
        public virtual Int16 Count { get; set; }
        /// <summary>
        /// 最大格子数量
        /// </summary>
        public virtual Int16 MaxCount { get; set; }

        /// <summary>
        /// 宠物列表
        /// </summary>
        virtual protected List<Pet> PetList { get; set; } = new List<Pet>();
        /// <summary>
        /// 宠物表
        /// </summary>
        virtual protected Dictionary<long, Pet> PetDict { get; set; } = new Dictionary<long, Pet>();

        /// <summary>
        /// 初始化宠物列表
        /// </summary>
        /// <param name="petList"></param>
        public virtual void Init(List<Pet> petList)
        {
            // The caller's list object is kept as is, so later adds and removes here also show up
            // in that list.
            PetList = petList;
            for (int i = 0; i < petList.Count; i++)
            {
                // Dictionary.Add throws on a repeated Id, so the list passed to Init must have
                // unique Ids. Calling Init a second time on the same container also throws,
                // because every Id is already present.
                PetDict.Add(petList[i].Id, petList[i]);
            }
        }

        /// <summary>
        /// 获得宠物列表
        /// </summary>
        /// <returns></returns>
        public virtual List<Pet> GetPetList()
        {
            return PetList;
        }
        /// <summary>
        /// 获得宠物
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public virtual Pet GetPet(long id)
        {
            if (PetDict.ContainsKey(id))
            {
                return PetDict[id];
            }
            return null;
        }
        /// <summary>
        /// 添加宠物
        /// </summary>
        /// <param name="pet"></param>
        public virtual void AddPet(Pet pet)
        {
            Count++;

            PetList.Add(pet);
            // An Id that is already present throws ArgumentException from the dictionary.
            PetDict.Add(pet.Id, pet);

            UpdatePetIdList();
        }
        /// <summary>
        /// 移除宠物
        /// </summary>
        /// <param name="id"></param>
        public virtual void RemovePet(long id)
        {
            // An unknown Id is ignored, and Count and PetIdList stay unchanged.
            if (PetDict.ContainsKey(id))
            {
                Count--;

                // The entry is found through the dictionary, so the exact object stored for that
                // Id is the one taken out of the list.
                PetList.Remove(PetDict[id]);
                PetDict.Remove(id);

                UpdatePetIdList();
            }
        }

        /// <summary>
        /// 更新宠物Id列表
        /// </summary>
        protected virtual void UpdatePetIdList()
        {
            // Rebuilt from PetList in list order, for example "[5,9]" for two pets with Ids 5 and
            // 9.
            List<Int64> IdList = new List<Int64>();
            for (int i = 0; i < PetList.Count; i++)
            {
                IdList.Add(PetList[i].Id);
            }
            PetIdList = Tools.ToJson(IdList);
        }
    }
}
