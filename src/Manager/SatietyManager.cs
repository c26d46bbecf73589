/*
 * Tracks a pet's satiety and turns it into face ids and food-name hints. On first access, the
 * singleton sorts the pet food ids from the food table into twelve lists by type2 (1 to 6) and
 * nature (1 or 2). Each face and tip method looks up the pet's nature type, then runs the given
 * degree through GetCurLevel. That call subtracts whole periods of elapsed decay, moves LastTime
 * forward and stores the result in satietyNum. GetSatietyLevel turns satietyNum into a band, and
 * the band with the nature type picks a face, or a list from which a random food name is drawn.
 * ShowEatWord skips the decay step and chooses its list by the raw degree.
 */
using DataManager;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Manager
{
    /// <summary>
    /// Singleton that sorts pet foods into lists by type2 and nature, and picks faces and food
    /// names from a pet's nature type and current satiety.
    /// </summary>
    public class SatietyManager
    {
        /// <summary>
        /// Created on the first read of Instance; the constructor is private, so Instance is the
        /// only way to obtain one.
        /// </summary>
        private static SatietyManager _instance;

        /// <summary>
        /// Holds the value GetCurLevel last returned. ShowEatFaceId, ShowAwaitFaceId and
        /// ShowRandomTip each write it just before GetSatietyLevel reads it, so the band always
        /// reflects the pet of that call.
        /// </summary>
        public int satietyNum = 0;      //默认饱食度的饱腹度

        /// <summary>
        /// Game time up to which decay has been applied. It is one field shared by every pet passed
        /// to GetCurLevel.
        /// </summary>
        public uint LastTime = 0;       //上次计算饱食度的时间
        /// <summary>
        /// Seconds per point of satiety decay. GetCurLevel puts it back to 3600 if it is ever set
        /// to 0, to avoid dividing by zero.
        /// </summary>
        public static uint SatietyCD = 3600;//饱食度CD

        /// <summary>
        /// Starts true, so the first InitTipList call fills the lists and sets it false. Later
        /// calls return at once, so no id is ever added twice.
        /// </summary>
        private bool isInit = true;
        /// <summary>
        /// levelNatureListN holds ids of foods with nature 1 and type2 N, and levelBestNatureListN
        /// holds nature 2 foods for the same N. A food with any other type2 or nature value lands
        /// in no list.
        /// </summary>
        public List<uint> levelNatureList1 = new List<uint> ();
        public List<uint> levelNatureList2 = new List<uint> ();
        public List<uint> levelNatureList3 = new List<uint> ();
        public List<uint> levelNatureList4 = new List<uint>();
        public List<uint> levelNatureList5 = new List<uint>();
        public List<uint> levelNatureList6 = new List<uint>();

        public List<uint> levelBestNatureList1 = new List<uint>();
        public List<uint> levelBestNatureList2 = new List<uint>();
        public List<uint> levelBestNatureList3 = new List<uint>();
        public List<uint> levelBestNatureList4 = new List<uint>();
        public List<uint> levelBestNatureList5 = new List<uint>();
        public List<uint> levelBestNatureList6 = new List<uint>();

        private SatietyManager() { }

        public static SatietyManager Instance
        {
            get
            {
                // The food table is read at this moment; because InitTipList runs only once, foods
                // added to the table later never reach the lists.
                if (_instance == null)
                {
                    _instance = new SatietyManager();
                    _instance.InitTipList();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Bands are 0-100 → 1, 101-230 → 2, 231-240 → 3. Anything above 240 also gives 3, and
        /// negative values give 1.
        /// </summary>
        public int GetSatietyLevel()
        {
            if (satietyNum <= 100)
            {
                return 1;
            }
            else if (satietyNum >= 101 && satietyNum <= 230)
            {
                return 2;
            }
            else if (satietyNum >= 231 && satietyNum <= 240)
            {
                return 3;
            }
           
            return 3;
        }
        //初始化食物
        public void InitTipList()
        {
            if (!isInit) 
            {
                return;
            }
            isInit = false;
            // Walks the table in order, so each list keeps the table's order of ids. The else-if
            // chain places each id in at most one list.
            PetfoodItem[] petFoodList = TableManager.GetInstance().GetPetfoodDataList();
            int len = petFoodList.Length;
            for (int i = 0; i < len; ++i)
            {
                PetfoodItem foods = petFoodList[i];
                uint id = foods.id;
                uint type = foods.type2;//属于什么元素
                uint nature = foods.nature;
               
                // Each branch tests a distinct type2 and nature pair, so the order of the chain
                // does not change where an id lands.
                if (type == 1 && nature == 2)
                {
                    levelBestNatureList1.Add(id);
                }
                else if (type == 2 && nature == 2)
                {
                    levelBestNatureList2.Add(id);
                }
                else if (type == 3 && nature == 2)
                {
                    levelBestNatureList3.Add(id);
                }
                else if (type == 4 && nature == 2)
                {
                    levelBestNatureList4.Add(id);
                }
                else if (type == 5 && nature == 2)
                {
                    levelBestNatureList5.Add(id);
                }
                else if (type == 6 && nature == 2)
                {
                    levelBestNatureList6.Add(id);
                }
                else if (type == 1 && nature == 1)
                {
                    levelNatureList1.Add(id);
                }
                else if (type == 2 && nature == 1)
                {
                    levelNatureList2.Add(id);
                }
                else if (type == 3 && nature == 1)
                {
                    levelNatureList3.Add(id);
                }
                else if (type == 4 && nature == 1)
                {
                    levelNatureList4.Add(id);
                }
                else if (type == 5 && nature == 1)
                {
                    levelNatureList5.Add(id);
                }
                else if (type == 6 && nature == 1)
                {
                    levelNatureList6.Add(id);
                }
            }
        }
        //喂食时显示表情
        public int ShowEatFaceId(uint nature, uint dege)
        {
            // Any nature type other than 1 or 2 falls through every branch and keeps face 1.
            int faceId = 1;
            uint petNatureType = TableManager.GetInstance().GetPetNatureDataByKey(nature).type;  //属性
            // GetCurLevel applies decay to dege, advances the shared LastTime and stores the
            // decayed value here, so this call changes state that later calls for any pet read.
            satietyNum = GetCurLevel(dege);
            int satietyLevel = GetSatietyLevel();
            // For nature types 1 and 2, every band GetSatietyLevel returns (1 to 3) gives face 4.
            // Example: type 1 with dege 150 and no whole decay period passed gives band 2, so the
            // face is 4.
            if (petNatureType == 2 && satietyLevel == 1)
            {
                faceId = 4;
            }
            else if (petNatureType == 2 && satietyLevel == 2)
            {
                faceId = 4;
            }
            else if (petNatureType == 2 && satietyLevel == 3)
            {
                faceId = 4;
            }
            else if (petNatureType == 2 && satietyLevel == 4)
            {
               faceId = 5;
            }
            else if (petNatureType == 1 && satietyLevel == 1)
            {
                faceId = 4;
            }
            else if (petNatureType == 1 && satietyLevel == 2)
            {
                faceId = 4;
            }
            else if (petNatureType == 1 && satietyLevel == 3)
            {
                faceId = 4;
            }
            else if (petNatureType == 1 && satietyLevel == 4)
            {
                faceId =3;
            }

            return faceId;
        }

        /// <summary>
        /// Same side effects as ShowEatFaceId. At level 1, type 2 gives face 5 and type 1 gives
        /// face 3. Levels 2-3 give 1.
        /// </summary>
        public int ShowAwaitFaceId(uint nature, uint dege)
        {
            int faceId = 1;
            uint petNatureType = TableManager.GetInstance().GetPetNatureDataByKey(nature).type;  //属性
            satietyNum = GetCurLevel(dege);
            int satietyLevel = GetSatietyLevel();
            if (petNatureType == 2 && satietyLevel == 1)
            {
                faceId = 5;
            }
            else if (petNatureType == 2 && satietyLevel == 2)
            {
                faceId = 1;
            }
            else if (petNatureType == 2 && satietyLevel == 3)
            {
                faceId = 1;
            }
            else if (petNatureType == 2 && satietyLevel == 4)
            {
                faceId = 4;
            }
            else if (petNatureType == 1 && satietyLevel == 1)
            {
                faceId = 3;
            }
            else if (petNatureType == 1 && satietyLevel == 2)
            {
                faceId = 1;
            }
            else if (petNatureType == 1 && satietyLevel == 3)
            {
                faceId = 1;
            }
            else if (petNatureType == 1 && satietyLevel == 4)
            {
                faceId = 4;
            }
            return faceId;
        }

        //显示喜欢食物的提示语
        public string ShowRandomTip(uint nature,uint dege)
        {
            // By the decayed band, nature type 2 draws from levelBestNatureList1 to 3 and nature
            // type 1 from levelNatureList1 to 3, so the band decides which type2 list is used.
            uint petNatureType = TableManager.GetInstance().GetPetNatureDataByKey(nature).type;
            // A new time-seeded Random on each call, so calls made close together can pick the
            // same index.
            System.Random rd = new System.Random();
            satietyNum = GetCurLevel(dege);
            int satietyLevel = GetSatietyLevel();

            int randomNum = 0;
            // Stays 0 when the nature type is neither 1 nor 2, and the food name is then looked up
            // with key 0.
            uint id=0;
            if (petNatureType == 2 && satietyLevel == 1)
            {
                // Next(0, 0) returns 0, so an empty list throws on the index below rather than
                // being skipped.
                randomNum = rd.Next(0, levelBestNatureList1.Count);
                if (randomNum>= levelBestNatureList1.Count)
                {
                    randomNum = 0;
                }
                id = levelBestNatureList1[randomNum];
            }
            else if (petNatureType == 2 && satietyLevel == 2)
            {
                randomNum = rd.Next(0, levelBestNatureList2.Count);
                if (randomNum >= levelBestNatureList2.Count)
                {
                    randomNum = 0;
                }
                id = levelBestNatureList2[randomNum];
            }
            else if (petNatureType == 2 && satietyLevel == 3)
            {
                randomNum = rd.Next(0, levelBestNatureList3.Count);
                if (randomNum >= levelBestNatureList3.Count)
                {
                    randomNum = 0;
                }
                id = levelBestNatureList3[randomNum];
            }
            else if (petNatureType == 2 && satietyLevel == 4)
            {
                randomNum = rd.Next(0, levelBestNatureList4.Count);
                if (randomNum >= levelBestNatureList4.Count)
                {
                    randomNum = 0;
                }
                id = levelBestNatureList4[randomNum];
            }
            else if (petNatureType == 1 && satietyLevel == 1)
            {
                randomNum = rd.Next(0, levelNatureList1.Count);
                if (randomNum >= levelNatureList1.Count)
                {
                    randomNum = 0;
                }
                id = levelNatureList1[randomNum];
            }
            else if (petNatureType == 1 && satietyLevel == 2)
            {
                randomNum = rd.Next(0, levelNatureList2.Count);
                if (randomNum >= levelNatureList2.Count)
                {
                    randomNum = 0;
                }
                id = levelNatureList2[randomNum];
            }
            else if (petNatureType == 1 && satietyLevel == 3)
            {
                randomNum = rd.Next(0, levelNatureList3.Count);
                if (randomNum >= levelNatureList3.Count)
                {
                    randomNum = 0;
                }
                id = levelNatureList3[randomNum];
            }
            else if (petNatureType == 1 && satietyLevel == 4)
            {
                randomNum = rd.Next(0, levelNatureList4.Count);
                if (randomNum >= levelNatureList4.Count)
                {
                    randomNum = 0;
                }
                id = levelNatureList4[randomNum];
            }

            // Only the name of the chosen food row is returned, not its id.
            return TableManager.GetInstance().GetPetfoodDataByKey(id).name;
        }

        /// <summary>
        /// Uses the raw degree without GetCurLevel, so no decay is applied and LastTime is
        /// untouched. Below 230 it picks from list 5, otherwise from list 6.
        /// </summary>
        public string ShowEatWord(uint degree,uint nature)
        {
            // Only the nature type and the raw degree matter here, so satietyNum is also left as
            // it was.
            uint petNatureType = TableManager.GetInstance().GetPetNatureDataByKey(nature).type;
            System.Random rd = new System.Random();
            int randomNum = 0;
            uint id = 0;
            if (degree <230)
            {
                // Type 1 picks the plain list and anything else the levelBest list.
                if (petNatureType == 1)
                {
                    randomNum = rd.Next(0, levelNatureList5.Count);
                    if (randomNum >= levelNatureList5.Count)
                    {
                        randomNum = 0;
                    }
                    id = levelNatureList5[randomNum];
                }
                else
                {
                    randomNum = rd.Next(0, levelBestNatureList5.Count);
                    if (randomNum >= levelBestNatureList5.Count)
                    {
                        randomNum = 0;
                    }
                    id = levelBestNatureList5[randomNum];
                }
                
            }
            else
            {
                if (petNatureType == 1)
                {
                    randomNum = rd.Next(0, levelNatureList6.Count);
                    if (randomNum >= levelNatureList6.Count)
                    {
                        randomNum = 0;
                    }
                    id = levelNatureList6[randomNum];
                }
                else
                {
                    randomNum = rd.Next(0, levelBestNatureList6.Count);
                    if (randomNum >= levelBestNatureList6.Count)
                    {
                        randomNum = 0;
                    }
                    id = levelBestNatureList6[randomNum];
                }
            }
            return TableManager.GetInstance().GetPetfoodDataByKey(id).name;
        }
        //获取饱食度
        public int GetCurLevel(uint degree)
        {
            // Zero returns at once and leaves LastTime as it is.
            if (degree == 0)
            {
                return 0;
            }
            if (SatietyCD <= 0)
            {
                SatietyCD = 3600;
            }
            // Both operands are uint, so the division is an integer division and p counts only
            // whole periods of SatietyCD. Example: LastTime 1000, current game time 10000 and
            // SatietyCD 3600 give 9000 / 3600 = 2, so p is 2.
            float p = (float)((Utils.Util.ServerTimeModel.CurrentGameTime() - LastTime) / SatietyCD);
            // Continuing the example, degree 150 minus p 2 gives v 148.
            float v = degree - p;
            // Once satiety is used up, it clamps at 0 and LastTime goes back to 0.
            if (v < 0.0f)
            {
                v = 0.0f;
                LastTime = 0;
            }
            else
            {
                // LastTime moves forward by whole periods only, so a partial period carries over.
                // In the example it becomes 1000 + 7200 = 8200, and the remaining 1800 seconds
                // count toward the next call.
                LastTime = LastTime + (uint)(SatietyCD * p);
            }
            // v is degree minus a whole number, so this cast drops no fraction.
            return (int)v;
        }
    }

}
