/*
 * Lazily created singleton that maps model names to BaseModel instances. Init creates one
 * ServerTimeModel and one MainCharacterModel and registers each under its ModelName, after which
 * callers look them up by that string.
 */
using System.Collections.Generic;
using Utils;

namespace Models
{
    public class ModelManager
    {
        private static ModelManager _instance;

        private Dictionary<string, BaseModel> _modelDic;

        private ModelManager()
        {
            _modelDic = new Dictionary<string, BaseModel>();
        }

        public static ModelManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new ModelManager();
                }
                return _instance;
            }
        }

        public void Init()
        {
            // Calling Init twice throws, because Dictionary.Add rejects the repeated names.
            AddModelByType<ServerTimeModel>();
            AddModelByType<MainCharacterModel>();
        }

        public BaseModel GetModelByName(string name)
        {
            BaseModel model;
            if (_modelDic.TryGetValue(name, out model))
            {
                return model;
            }
            return null;
        }

        /// <summary>
        /// The lookup uses only the name. If the name maps to a model of another type, the cast
        /// throws InvalidCastException; a missing name returns null.
        /// </summary>
        public T GetModelByType<T>(string name)where T:BaseModel
        {
            BaseModel model;
            if (_modelDic.TryGetValue(name, out model))
            {
                return (T)model;
            }
            return null;
        }

        private void AddModelByType<T>()where T : BaseModel,new()
        {
            var model = new T();
            if (!string.IsNullOrEmpty(model.ModelName))
                _modelDic.Add(model.ModelName, model);
        }
    }

}
