/*
 * Extends the shared scene-object fields with an effect table entry and a loop flag.
 */
using UnityEngine;
using DataManager;

namespace Data.Scene
{
    public class EffectData : CommonData
    {
        public DataManager.EffectItem effectItem;
        public bool isLoop;
    }
}
