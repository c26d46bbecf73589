/*
 * Owns one SceneEventManager for the game's life and forwards scene start, per-frame update and
 * reset calls to it. Init stores the map and scene ids, then ParseData loads the matching XML
 * scene file and hands the parsed data to the event manager. GetCurrentSceneData then reads that
 * data back from the event manager rather than keeping a copy here.
 */
using Data.Map.MapItem;
using Data.Scene;
using DG.Tweening;
using Scene;
using SceneUtil;
using SceneUtil.Effect;
using System.Runtime.InteropServices;
using UnityEngine;

namespace Manager
{
    public class SceneManager
    {
        private static SceneManager _instance;
        /// <summary>
        /// Both ids stay 0 until Init sets them, and only Init changes them.
        /// </summary>
        private uint mapId = 0;
        private uint sceneId = 0;
        /// <summary>
        /// Created once in the constructor and never replaced; ParseData swaps only its scene data.
        /// </summary>
        private Scene.SceneEventManager _sceneEventManager;

        private SceneManager() 
        {
            _sceneEventManager = new Scene.SceneEventManager();
        }

        public static SceneManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SceneManager();
                }
                return _instance;
            }
        }

        public uint MapID
        {
            get
            {
                return mapId;
            }
        }

        public uint SceneId
        {
            get
            {
                return sceneId;
            }
        }

        public void OnPreEnterScene(SceneType sceneType)
        {
        }

        /// <summary>
        /// Passes the uid straight to the event manager, which decides what is reset for it.
        /// </summary>
        public void RemoveReset(uint uid)
        {
            _sceneEventManager.RemoveReset(uid);
        }

        public void Reset()
        {
            _sceneEventManager.Reset();
        }

        /// <summary>
        /// Both ids must be set before ParseData because they form the file name.
        /// </summary>
        public void Init(uint mapId, uint sceneId)
        {
            this.mapId = mapId;
            this.sceneId = sceneId;
            ParseData();
        }

        public void StartCurrentScene()
        {
            if (_sceneEventManager != null)
            {
                _sceneEventManager.StartCurrentScene();
            }
        }

        public Scene.SceneEventManager SceneEvent
        {
            get
            {
                return _sceneEventManager;
            }
        }

        /// <summary>
        /// Every call reloads the file and replaces the event manager's scene data. mapId 3 and
        /// sceneId 2 read Data/Scene/3_2.xml.
        /// </summary>
        public void ParseData()
        {
            string dir = "Data/Scene/";
            // Builds the name from the ids, so ParseData reads whichever ids were stored last.
            string fileName = Utils.Util.Concat(mapId.ToString(), "_", sceneId.ToString(), ".xml");
            SceneData sceneData = Data.Map.ParseSceneData.ParseScene(dir, fileName);
            _sceneEventManager.SetSceneItem(sceneData);
        }

        public SceneData GetCurrentSceneData()
        {
            return _sceneEventManager.CurrSceneData();
        }

        /// <summary>
        /// delta is not passed on. The event manager advances exactly one step per call.
        /// </summary>
        public void Update(float delta)
        {
            _sceneEventManager.OnFrameUpdate();
        }
    }
}
