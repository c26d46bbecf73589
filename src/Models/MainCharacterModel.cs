/*
 * Model registered as "main_character_data_model". It owns one MainCharacterData, copies hit
 * points and name from scene NPC data, and passes Reset on to the character data.
 */
using Data.Scene;
using Models.Character;

namespace Models
{
    public class MainCharacterModel : BaseModel
    {
        public MainCharacterData MainCharacterData;

        public MainCharacterModel()
        {
            MainCharacterData = new MainCharacterData();
        }

        /// <summary>
        /// Only hp and name are copied; maxHp and the other fields keep their values.
        /// </summary>
        public void UpdateHeroData(NPCData data)
        {
            MainCharacterData.hp = data.hp;
            MainCharacterData.name = data.name;
        }

        public override void Reset()
        {
            if (MainCharacterData != null)
            {
                MainCharacterData.Reset();
            }
        }

        public override string ModelName
        {
            get { return "main_character_data_model"; }
        }
    }
}
