/*
 * Plays game audio through three fixed 2D sources taken from the "AudioSources" object (background
 * music, effects, battle effects) and a list of positional sources, each on its own GameObject and
 * tracked by uid in audios. Clips arrive asynchronously through Util.ResourceMgr.LoadAudio, so
 * each play call only sets up state and the load callback assigns and starts the clip. Volumes
 * combine an overall level with per-category settings and are pushed to every source by
 * HandleAudioSourceVolume. Background fade-out runs on a repeating timer named "Audio_Bg_Time",
 * and update() must be called each frame to release finished one-shot clips.
 */
using System.Collections;
using System.Collections.Generic;
using System.Security;
using System;

using UnityEngine;
using ResourceLoad;
using Utils;
using SceneUtil;
using Data.Map;
using DataManager;
using LuaInterface;

namespace Nanager
{
    public class AudioManager
    {
        /// <summary>
        /// Static, so once InitParent has run it is skipped for the rest of the process; update()
        /// does nothing until it is true.
        /// </summary>
        public static bool AudioTableHasLoad = false;
        static AudioManager _instance;

        /// <summary>
        /// Called when a slow background stop reaches zero volume; it stays set afterwards, unlike
        /// the Lua one.
        /// </summary>
        public System.Action resetPlayFunc;
        /// <summary>
        /// Called once at the end of a slow stop and then cleared.
        /// </summary>
        public LuaFunction resetLuaPlayFunc;
        Transform _parent;
        public AudioSource _bgAudio;
        /// <summary>
        /// True while the fade interval is registered; StartBgBgmTime only registers a new one when
        /// it is false.
        /// </summary>
        public bool BgAudioTimeFlag = false;
        /// <summary>
        /// Guard for BgPlay: while true, BgPlay does nothing, so callers set it false first to
        /// force playback.
        /// </summary>
        public bool BgIsPlayIng = false;
        public AudioSource _effectAudio;
        public bool isEffectAudioPlay = false;
        public AudioSource _battleEffectAudio;
        public bool isBattleEffectAudioPlay = false;
        /// <summary>
        /// Maps an object path to a sound id, filled by Parse; null until InitTable runs.
        /// </summary>
        Dictionary<string, uint> audioSoundsXml;

        static string BGMNONE = "BGM_NONE";
        static string BGMPLAYING = "BGM_PLAYING";
        static string BGMSLOWSTOP = "BGM_SLOWSTOP";
        /// <summary>
        /// One of the three state strings above; the fade timer only acts while it is BGMSLOWSTOP.
        /// </summary>
        public string BgAudioState = BGMNONE;
        public uint BgAudioTime = 100;
        public uint BgAudioTotalTime = 100;
        /// <summary>
        /// Name of the clip now on the background source; set only after a load succeeds and used
        /// to skip replaying the same music.
        /// </summary>
        public string BgNick = string.Empty;
        /// <summary>
        /// Bundle name of the current effect clip, unloaded before the next PlayEffect loads
        /// another.
        /// </summary>
        public string effectNick = string.Empty;
        public string battleEffectNick = string.Empty;

        /// <summary>
        /// Positional sources created by addAudioSource; volume, pause and battle handling iterate
        /// this list.
        /// </summary>
        public List<AudioSouceClass> audios = new List<AudioSouceClass>();
        public float AudioVolume = 0.6f; // 总音量
        public float AudioVolumeGameBg = 1.0f; // 背景音量
        public float AudioVolumeGameEffcet = 1.0f; // 音效音量

        public bool Audio3DIsPlay = true; // 是否播放3D音效

        private AudioManager()
        {

            // Runs on first access to Instance, so the "AudioSources" object must already exist
            // then; otherwise all three source fields stay null and every method that uses them
            // skips its work.
            GameObject soundsGob = GameObject.Find("AudioSources");

            if (soundsGob != null)
            {
                AudioSource[] sources = soundsGob.GetComponents<AudioSource>();

                // The sources are only taken when there are exactly three, in component order:
                // background, effect, battle effect.
                if (sources.Length == 3)
                {
                    _bgAudio = sources[0];
                    _bgAudio.playOnAwake = true;//true
                    _bgAudio.volume = TotalVolumeGameBg;
                    _bgAudio.loop = true;
                    BgIsPlayIng = false;

                    _effectAudio = sources[1];
                    _effectAudio.playOnAwake = true;
                    _effectAudio.volume = TotalVolumeGameBg;
                    _effectAudio.loop = false;

                    _battleEffectAudio = sources[2];
                    _battleEffectAudio.playOnAwake = true;
                    _battleEffectAudio.volume = TotalVolumeGameBg;
                    _battleEffectAudio.loop = false;
                }
            }
        }

        public static AudioManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new AudioManager();
                }
                return _instance;

            }
        }

        public void InitParent()
        {
            if(AudioTableHasLoad == false)
            {
                // "Scene/Audio" must exist here, since its transform is read directly; it becomes
                // the parent of positional sources that have no owner object.
                _parent = GameObject.Find("Scene/Audio").transform;

                InitTable();
                UpdateGameVolumeBg();
                UpdateGameVolumeEffect();

                //取总音量
                float volumen=0.6f;
                int maxVolume = AndroidUtil.GetStreamMaxVolume();
                if (maxVolume == 0)
                {
                    //未获取当前设备的音量对象
                    maxVolume = 1;
                }
                else
                {
                    volumen = 0.6f;
                }
                // The overall volume ends up 0.6 whichever way the device query goes.
                UpdateAudioSourceVolume(volumen);

                AudioTableHasLoad = true;
            }
        }
        /// <summary>
        /// Overall volume times the background setting, divided by 100: with AudioVolume 0.6 and a
        /// setting of 80 the result is 80 * 60 / 10000 = 0.48; with the default setting 1.0 it is
        /// 0.006. All three 2D sources use this value, effect and battle included.
        /// </summary>
        public float TotalVolumeGameBg{
            get{
                return AudioVolumeGameBg * (AudioVolume * 100)/ 10000;
            }
        }

        /// <summary>
        /// Same formula with the effect setting; only the positional sources in audios use it.
        /// </summary>
        public float TotalVolumeGameEffcet {
            get{
                return AudioVolumeGameEffcet * (AudioVolume * 100) / 10000;
            }
        }
        #region SoundPlay
        public void InitTable()
        {
            audioSoundsXml = new Dictionary<string, uint>();

            string filestring = Utils.Util.ResourceMgr.LoadTextFileByPath("Data/AudioSound.xml");
            Parse(filestring);

        }

        /// <summary>
        /// Expects a root whose children are groups of items carrying "path" and "sound"
        /// attributes; groups without children are skipped.
        /// </summary>
        private void Parse(string xmlstr)
        {
            SecurityElement root = Utils.Util.GetXmlByMonoXML(xmlstr,true);

            int length = root.Children.Count;

            for (int i = 0; i < length; i++)
            {
                SecurityElement node = (SecurityElement)root.Children[i];

                ArrayList childNodeList = node.Children;


                if (childNodeList == null)
                    continue;

                int length_ = childNodeList.Count;
                for (int j = 0; j < length_; j++)
                {
                    SecurityElement node_ = (SecurityElement)childNodeList[j];

                    string id = node_.Attribute("path");


                    // The first item for a path wins; later duplicates are ignored.
                    if (!audioSoundsXml.ContainsKey(id))
                    {
                        string value = node_.Attribute("sound");
                        uint value_ = 0;

                        // A missing or empty sound attribute stores 0, the same value
                        // GetAudioIdByObjPath returns for an unknown path.
                        if (value != string.Empty)
                        {
                            value_ = StringUtil.StringToUint(value, string.Empty);
                        }

                        audioSoundsXml.Add(id, value_);
                    }
                }
            }
        }

        public uint GetAudioIdByObjPath(string path)
        {
            uint id = 0;

            if (audioSoundsXml != null)
            {
                if (audioSoundsXml.ContainsKey(path))
                {
                    id = audioSoundsXml[path];
                }
            }

            return id;
        }

        public void BgPlay()
        {

            // BgIsPlayIng is set true even when there is no source or clip, so a later call still
            // does nothing until something resets it.
            if (!BgIsPlayIng)
            {
                if (_bgAudio != null)
                {
                    if (_bgAudio.clip != null)
                    {
                        _bgAudio.Play();
                    }
                }
                BgIsPlayIng = true;
              
            }
            
        }

        public void StopBgBgmTime()
        {
            // The interval is only removed while BgIsPlayIng is true; otherwise the call leaves
            // the timer and BgAudioTimeFlag as they are.
            if (BgIsPlayIng)
            {
                //停止循环
                Utils.Util.TimerMgr.RemoveTimer("Audio_Bg_Time");
                BgAudioTimeFlag = false;

            }
        }


        public void StartBgBgmTime()
        {
            StopBgBgmTime();
            if (!BgAudioTimeFlag)
            {
                BgAudioTimeFlag = true;


                // Each tick during BGMSLOWSTOP lowers the volume by 0.025, so a start at 0.6 needs
                // about 24 ticks to reach zero. Any exception inside a tick is caught and dropped,
                // so the interval keeps running.
                Utils.Util.TimerMgr.SetInterval("Audio_Bg_Time", 64, (obj) =>
                {

                    try
                    {
                        if (_bgAudio != null)
                        {
                            if (_bgAudio.clip != null)
                            {
                                if (BgAudioState != BGMNONE)
                                {
                                    if (BgAudioState == BGMSLOWSTOP)
                                    {
                                        if (_bgAudio.volume > 0f)
                                        {
                                            _bgAudio.volume = _bgAudio.volume - 0.025f;
                                        }
                                        else
                                        {
                                            // Pauses the music, ends the slow stop, runs the Lua
                                            // callback once and clears it, runs the C# callback,
                                            // then asks StopBgBgmTime to end the interval.
                                            StopBg();
                                            BgAudioState = BGMNONE;

                                            if (resetLuaPlayFunc != null)
                                            {
                                                resetLuaPlayFunc.Call();
                                                resetLuaPlayFunc = null;
                                            }
                                            if (resetPlayFunc != null)
                                            {
                                                resetPlayFunc();
                                            }

                                            StopBgBgmTime();
                                        }
                                    }
                                    else
                                    {
                                        // Any state other than a slow stop, for example after
                                        // rePlayBg, ends the fade interval.
                                        StopBgBgmTime();
                                    }
                                }

                            }
                        }
                    }
                    catch (Exception e)
                    {

                    }

                });

                 
            }
        }
        
        //-----BG-----
        public void PlayBgm(Data.Map.MapItem.SceneData item, string soundName = "")
        {
            // An empty soundName means use the scene's bgmID from the sound table; any non-empty
            // name overrides the scene data.
            if (item != null && soundName == string.Empty)
            {
                AudioManager.Instance.PlayBg(DataManager.TableManager.GetInstance().GetSoundPlayDataByKey(item.bgmID).AudioResource);
            }
            else
            {
                AudioManager.Instance.PlayBg(soundName);
            }
        }

        public void PlayBg(string name)
        {
            // A request for the music already loaded is ignored, so the track does not restart.
            if (BgNick == name)
            {
                return;
            }

            if (BgNick != string.Empty)
            {
                // Clearing the name before the load means a repeat request made while loading is
                // not skipped.
                BgNick = string.Empty;
            }

            Util.ResourceMgr.LoadAudio(name, name, objs =>
            {
                BgAudioState = BGMNONE;
                if (_bgAudio != null)
                {
                    // If loading fails, the state stays BGMNONE and BgNick stays empty.
                    if (objs == null)
                        return;
                    if (objs[0] == null)
                        return;
                    _bgAudio.clip = objs[0] as AudioClip;
                    // Volume is reset to the full setting, which undoes any earlier fade.
                    _bgAudio.volume = TotalVolumeGameBg;
                    _bgAudio.playOnAwake = true; 
                    _bgAudio.loop = true;
                    _bgAudio.spatialBlend = 0;

                    // Forces BgPlay to call Play even if the flag was left true.
                    BgIsPlayIng = false;

                    BgPlay();

                    BgAudioState = BGMPLAYING;
                    BgAudioTime = BgAudioTotalTime;

                    BgNick = name;
                   
                }
            });
        }

        public void rePlayBg()
        {
            if (_bgAudio != null)
            {
                if (_bgAudio.clip != null)
                {
                    // Restores the volume a fade may have lowered.
                    _bgAudio.volume = TotalVolumeGameBg;
                    BgIsPlayIng = false;
                    BgPlay();
                    BgAudioState = BGMPLAYING;
                    // Runs after BgPlay has set BgIsPlayIng true, which StopBgBgmTime needs before
                    // it will remove the fade interval.
                    StopBgBgmTime();

                }
            }
        }

        public void StopBgmSlow(System.Action func = null, LuaFunction luafunc = null)
        {
            // Replaces any callbacks stored by an earlier slow stop.
            resetPlayFunc = func;
            resetLuaPlayFunc = luafunc;
            // Also sets Audio3DIsPlay false, so positional sounds that finish loading later stay
            // paused until UpdateAudioSourceState(true).
            UpdateAudioSourceState(false);
            BgAudioState = BGMSLOWSTOP;
            StartBgBgmTime();
        }

        public void StopBg()
        {
            if (_bgAudio != null)
            {
                if (_bgAudio.clip != null)
                {

                    BgIsPlayIng = false;
                    // Pause keeps the clip and position, so BgPlay resumes rather than restarts.
                    _bgAudio.Pause();
                }
            }
        }
        //*****************
        //-----Audio-----
        public void PlayEffect(string effect, bool isLoop = false)
        {
            if (effectNick != string.Empty)
            {
                // Drops the bundle of the previous effect clip before loading the new one.
                Util.ResourceMgr.UnloadAssetBundle(effectNick, false);
                effectNick = string.Empty;
            }


            Util.ResourceMgr.LoadAudio(effect, effect, objs =>
            {
                if (_effectAudio != null)
                {
                    if (_effectAudio.clip != null)
                    {
                        _effectAudio.clip = null;
                    }

                    _effectAudio.clip = objs[0] as AudioClip;
                    _effectAudio.volume = TotalVolumeGameBg;
                    _effectAudio.loop = isLoop;
                    _effectAudio.spatialBlend = 0;
                    _effectAudio.Play();
                    isEffectAudioPlay = true;

                    effectNick = effect;
                }
            });
        }

        /// <summary>
        /// Uses vol as given, without the settings; a later HandleAudioSourceVolume overwrites it
        /// with TotalVolumeGameBg while a clip is assigned.
        /// </summary>
        public void PlayEffect(string effect,float vol, bool isLoop = false)
        {
            if (effectNick != string.Empty)
            {
                Util.ResourceMgr.UnloadAssetBundle(effectNick, false);
                effectNick = string.Empty;
            }


            Util.ResourceMgr.LoadAudio(effect, effect, objs =>
            {
                if (_effectAudio != null)
                {
                    if (_effectAudio.clip != null)
                    {
                        _effectAudio.clip = null;
                    }

                    _effectAudio.clip = objs[0] as AudioClip;
                    _effectAudio.volume = vol;
                    _effectAudio.loop = isLoop;
                    _effectAudio.spatialBlend = 0;
                    _effectAudio.Play();
                    isEffectAudioPlay = true;

                    effectNick = effect;
                }
            });
        }
        /// <summary>
        /// Loads the clip for a positional entry built by addAudioSource; looping and delay are
        /// taken from the entry's own fields.
        /// </summary>
        public void PlayEffect(string soundNick,AudioSouceClass audio, uint delay = 0, bool isloop = false)
        {
            AudioSouceClass tempAudio = audio;
            Util.ResourceMgr.LoadAudio(soundNick, soundNick, objs =>
            {
                // The entry may have been destroyed while the clip loaded; Unity's null check
                // covers that.
                if (tempAudio.audiosource == null)
                    return;

                tempAudio.SourceNick = soundNick;

                tempAudio.audiosource.Pause();
                tempAudio.audiosource.clip = objs[0] as AudioClip;
                tempAudio.audiosource.loop = tempAudio.isLoop;
                if (Audio3DIsPlay)
                {
                    Audio3DPlay(tempAudio);
                }
                else
                {
                    tempAudio.audiosource.Pause();
                }

                if (tempAudio.type == "SceneAudioType")
                {
                    // uid must be a decimal number for scene sounds, since uint.Parse throws a
                    // FormatException otherwise.
                    Manager.MapManager.Instance.PrefabLoadCompleteCallback(tempAudio.audiosource.gameObject,uint.Parse(tempAudio.uid));
                }

                return;
            });
        }
        public void Audio3DPlay(AudioSouceClass tempAudio)
        {
            // delay comes from the table's effectTime and is passed to PlayDelayed, which counts
            // in seconds.
            if (tempAudio.delay == 0)
            {
                tempAudio.audiosource.Play();
            }
            else
            {
                tempAudio.audiosource.PlayDelayed(tempAudio.delay);
            }
        }

        public void StopEffect()
        {
            if (_effectAudio != null)
            {
                // Only the effect source is paused; its clip stays until update() or
                // Clear2DAudioSource releases it.
                _effectAudio.Pause();
            }
        }

        public void PlaySceneEffectBgBySceneItem(Data.Map.MapItem.SceneData item)
        {
            
        }

        public void PlayBattleEffect(string type, string nick, string AnimaFrame = "0")
        {
            // With no spine or GameObject passed, only the SceneAudioType and EffectAudioType
            // lookups can return an item here.
            SoundPlayItem soundPlayItem = GetSoundPlayerByType(type, nick,AnimaFrame);

            if (soundPlayItem == null)
                return;

            string audioName = soundPlayItem.AudioResource;
            bool isLoop = false;

            if (soundPlayItem.isLoop == 1)
            {
                isLoop = true;
            }

             

            // The previous battle bundle is unloaded even when the new entry has no resource to
            // play.
            if (battleEffectNick != string.Empty)
            {
                Util.ResourceMgr.UnloadAssetBundle(battleEffectNick, false);
                battleEffectNick = string.Empty;
            }

            if (audioName != string.Empty)
            {
                Util.ResourceMgr.LoadAudio(audioName, audioName, objs =>
                {
                    if (_battleEffectAudio != null)
                    {
                        _battleEffectAudio.spatialBlend = 0;
                        _battleEffectAudio.loop = isLoop;
                        _battleEffectAudio.Pause();
                        _battleEffectAudio.volume = TotalVolumeGameBg;
                        _battleEffectAudio.clip = objs[0] as AudioClip;
                        _battleEffectAudio.Play();
                        isBattleEffectAudioPlay = true;
                        battleEffectNick = audioName;
                    }
                });
            }
        }
        /// <summary>
        /// Unlike PlayBattleEffect, this neither unloads the previous bundle nor records
        /// battleEffectNick.
        /// </summary>
        public void PlayBattleAudioByName(string nick) {
            if (nick != string.Empty) {
                Util.ResourceMgr.LoadAudio(nick, nick, objs => {
                    if (_battleEffectAudio != null){
                        if (_battleEffectAudio.clip != null) {
                            _battleEffectAudio.Pause();
                            _battleEffectAudio.clip = null;
                        }

                        _battleEffectAudio.clip = objs[0] as AudioClip;
                        _battleEffectAudio.Play();
                        _battleEffectAudio.volume = TotalVolumeGameBg;
                        isBattleEffectAudioPlay = true;
                    }
                });
            }
        }

        public void PlayAudioById(uint audioId, bool isLoop = false)
        {
            var play = DataManager.TableManager.GetInstance().GetSoundPlayDataByKey(audioId);
            // An id missing from the sound table is ignored.
            if(play != null)
            {
                PlayEffect(play.AudioResource, isLoop);
            }
        }


        /// <summary>
        /// 若在战斗状态则停止所有的音频（包括循环音频）防止在战斗过程中出现音频干扰
        /// </summary>
        /// <param name="isBattle">若为true,代表正在战斗中</param>
        public void HandleSoundPlayWithBattle(bool isBattle)
        {
            for (int i = 0; i < audios.Count; i++)
            {
                if (isBattle)
                {
                    // Every positional source is paused, one-shot and looping alike.
                    if (audios[i].audiosource != null)
                    {
                        try
                        {
                            audios[i].audiosource.Pause();
                        }
                        catch (Exception e)
                        {

                            Debuger.LogError("音效HandleSoundPlayWithBattle_Stop:" + e.Message);
                        }
                    }
                }
                else
                {
                    // Only looping entries are resumed; paused one-shot sounds stay silent.
                    if (!isBattle && audios[i].audiosource != null)
                    {
                        try
                        {
                            if (!audios[i].audiosource.isPlaying && audios[i].isLoop)
                            {
                                audios[i].audiosource.Play();
                            }
                        }
                        catch (Exception e)
                        {

                            Debuger.LogError("音效HandleSoundPlayWithBattle_Play:" + e.Message);
                        }
                    }
                }
            }
        }

        public SoundPlayItem GetSoundPlayerByType(string type, string nick, string AnimaFrame="0", InteractionSceneSpine spine = null, string id = "", GameObject tran = null)
        {
            // Scene sounds store the numeric sound-table key in nick.
            if (type == "SceneAudioType")
            {
                return TableManager.GetInstance().GetSoundPlayDataByKey(StringUtil.StringToUint(nick,string.Empty));
            }
            else
            {
                SoundPlayItem[] soundPlayList = TableManager.GetInstance().GetSoundPlayDataList();
                int listLength = soundPlayList.Length;

                // Linear scan returning the first matching row; a type matched by no branch scans
                // the whole table and returns null.
                for (int i = 0; i < listLength; i++)
                {
                    SoundPlayItem item = soundPlayList[i];
                    if (type == "MovieAudioType")
                    {
                        // Movie rows need the row's resource to equal id and a non-null tran.
                        if (item.animaName == nick && tran != null && item.resource == id && item.animaFrame == AnimaFrame)
                        {
                            return item;
                        }
                    }
                    else if (type == "AnimationAudioType" || type == "MovieAudioType")
                    {
                        // Animation rows match on the spine's NPC resource, so a null spine never
                        // matches.
                        if (item.animaName == nick && spine != null && item.resource == spine.NpcItem.resource && item.animaFrame == AnimaFrame)
                        {
                            return item;
                        }
                    }
                    else if (type == "EffectAudioType")
                    {
                        // Effect rows match only on effectId.
                        if (item.effectId == nick)
                        {
                            return item;
                        }

                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Destroys every positional source and empties audios; the background source is left
        /// untouched, so music keeps playing.
        /// </summary>
        public void Clear()
        {
            ClearAudioSource();
            // The 2D sources on "AudioSources" are only stopped: this manager keeps them for the
            // next login (destroyed, they left every effect sound silent after a relogin).
            if (_effectAudio != null)
            {
                _effectAudio.Stop();
            }
            if (_battleEffectAudio != null)
            {
                _battleEffectAudio.Stop();
            }
        }

        public void PlayAudioByType(string type, string nick, Vector2 pos, string id, GameObject tran = null, string AnimaFrame="0", InteractionSceneSpine spine = null)
        {
            string uid = string.Empty;

            if (type == "AnimationAudioType")
            {
                RemoveAudioSource(uid);
            }

            // Returns before any source is created when no table row matches.
            SoundPlayItem soundPlayItem = GetSoundPlayerByType(type, nick,AnimaFrame, spine, id, tran);

            if (soundPlayItem == null)
            {
                return;
            }

            if (type == "SceneAudioType")
            {
                uid = id;
            }
            else if (type == "MovieAudioType")
            {
                // Turns positional playback back on, so a movie sound plays even after a slow
                // background stop paused the others.
                Audio3DIsPlay = true;
                // Movie sounds are keyed by id plus frame, so one movie object can hold a sound
                // per frame; an older one with the same key is removed first.
                uid = Util.Concat(id, AnimaFrame);
                RemoveAudioSource(uid);
            }
            else if (type == "AnimationAudioType")
            {
                uid = id;
                RemoveAudioSource(uid);
            }
            else if (type == "EffectAudioType")
            {
                uid = id;
                // An effect given no position takes its owner's parent local position instead.
                if (pos.x == 0 && pos.y == 0 && tran)
                {
                    if (tran.transform && tran.transform.parent)
                        pos = (Vector2)tran.transform.parent.localPosition;
                }
            }

            string musicName= soundPlayItem.AudioResource;
            bool isLoop = false;

            if (soundPlayItem.isLoop == 1)
            {
                isLoop = true;
            }


            if (musicName != string.Empty)
            {
                // Rows with an empty AudioResource create no source.
                addAudioSource(uid, type, musicName, isLoop, pos, soundPlayItem.effectTime, tran, soundPlayItem.is3DAudio);
            }
        }

        public void addAudioSource(string uid, string type, string musicName, bool isLoop, Vector2 pos, uint delay = 0, GameObject gameObj = null, uint is3D = 1)
        {
            AudioSouceClass audio = null;

            // An empty uid or "0" skips the lookup, so such sounds never replace an existing
            // entry.
            if (uid != string.Empty && uid !="0")
            {
                audio = GetAudioSource(uid);
                
            }

            if(audio != null)
            {
                // Destroys the old entry's objects so the new sound can take its place.
                ClearAudioItem(audio);
                audio = null;
            }

            if (audio == null)
            {
                // Creating the entry also creates its GameObject through the field initializer;
                // the AudioSource is then added to it.
                audio = new AudioSouceClass();

                audio.uid = uid;
                audio.type = type;
                audio.isLoop = isLoop;
                audio.audioObj.AddComponent<AudioSource>();
                audio.audiosource = audio.audioObj.GetComponent<AudioSource>();
                audio.audiosource.name = musicName;
                if (type == "EffectAudioType" )
                { 
                    // Effect and movie sounds follow their owner object, so gameObj must not be
                    // null for these types.
                    audio.audioObj.transform.SetParent(gameObj.transform, false);
                }
                else if ( type == "MovieAudioType")
                {
                    audio.audioObj.transform.SetParent(gameObj.transform, false);
                }
                else
                {
                    // Other types sit under the "Scene/Audio" transform set by InitParent.
                    audio.audioObj.transform.SetParent(_parent, false);
                }

                audio.audioObj.SetActive(true);
                audio.pos = pos;
                audio.audiosource.volume = TotalVolumeGameEffcet;
                audio.audiosource.transform.localPosition = pos;
                // Linear rolloff from 0.1 to 15 units; spatialBlend takes is3D as a number, so 1
                // makes the sound fully positional and 0 plain 2D.
                audio.audiosource.rolloffMode = AudioRolloffMode.Linear;
                audio.audiosource.spatialBlend = is3D;
                audio.audiosource.maxDistance = 15;
                audio.audiosource.minDistance = 0.1f;
                audio.audiosource.reverbZoneMix = 1;
                audio.audiosource.loop = isLoop;
                audio.audiosource.playOnAwake = true;
                audio.delay = delay;
                // Kept paused until the clip arrives; PlayEffect starts it from its load callback.
                audio.audiosource.Pause();

                UpdateAudioTran(audio, gameObj);
                PlayEffect(musicName,audio,delay,isLoop);
                // Added before the clip loads, so volume and pause changes reach the entry while
                // it is still loading.
                audios.Add(audio);
            }
            else
            {
                UpdateAudioTran(audio, gameObj);
                PlayEffect(musicName, audio, delay, isLoop);
            }
        }

        void UpdateAudioTran(AudioSouceClass audio,GameObject gameObj)
        {
            if (gameObj != null)
            {
                // Records the owner so RemoveAudioSource(GameObject) can find the entry later.
                audio.targetObj = gameObj;
            }
        }

        /// <summary>
        /// Returns the first entry with that uid, or null.
        /// </summary>
        public AudioSouceClass GetAudioSource(string uid)
        {
            for (int i = 0; i < audios.Count; i++)
            {
                if (i < audios.Count)
                {
                    if (audios[i].uid == uid)
                    {
                        return audios[i];
                    }
                }
            }

            return null;
        }
        public void UpdateGameVolumeBg()
        {
            // Setting 1 is the stored background level and setting 2 the effect level; both are
            // reapplied at once to every source.
            AudioVolumeGameBg = LocalStorage.GetInstallValue(1);
            HandleAudioSourceVolume();
        }
        public void UpdateGameVolumeEffect()
        {
            AudioVolumeGameEffcet = LocalStorage.GetInstallValue(2);
            HandleAudioSourceVolume();
        }

        public void UpdateAudioSourceVolume(float volume)
        {
            AudioVolume = volume;
            HandleAudioSourceVolume();
        }
        public void HandleAudioSourceVolume()
        {
            int audioLength = audios.Count;
            for (int i = 0; i < audioLength; i++)
            {
                if (i < audioLength)
                {
                    AudioSouceClass audio = audios[i];
                    if (audio != null && audio.audiosource != null)
                    {
                        // Positional sources get the effect volume; the three 2D sources below all
                        // get the background volume, and only when a clip is assigned.
                        audio.audiosource.volume = TotalVolumeGameEffcet;
                    }
                }
            }

            if (_bgAudio )
            {
                if (_bgAudio.clip)
                {
                    // This also cancels the volume drop of a running slow stop.
                    _bgAudio.volume = TotalVolumeGameBg;
                }
            }

            if (_effectAudio)
            {
                if (_effectAudio.clip)
                {
                    _effectAudio.volume = TotalVolumeGameBg;
                }
            }

            if (_battleEffectAudio)
            {
                if (_battleEffectAudio.clip)
                {
                    _battleEffectAudio.volume = TotalVolumeGameBg;
                }
            }
        }

        public void UpdateAudioSourceState(bool state)
        {
            // Stored so sounds that finish loading later follow the same play or pause choice.
            Audio3DIsPlay = state;
            for (int i = 0; i < audios.Count; i++)
            {
                if (i < audios.Count)
                {
                    AudioSouceClass audio = audios[i];
                    if (audio != null )
                    {
                        if (audio.audiosource != null)
                        {
                            if (Audio3DIsPlay)
                            {
                                // Restarts each source, with its delay, whether or not it was
                                // already playing.
                                Audio3DPlay(audio);
                            }
                            else
                            {
                                audio.audiosource.Pause();
                            }
                        }
                    }
                }
            }
        }

        public void RemoveAudioSource(string uid)
        {
            if (audios.Count == 0)
                return;

            // Searches from the end, so the newest entry with the uid is removed, and only that
            // one; uid "0" is never removed.
            for (int i = (audios.Count - 1); i >= 0; i--)
            {
                if (i < audios.Count)
                {
                    if (audios[i].uid == uid && uid != "0")
                    {
                        AudioSouceClass audio = audios[i];
                        audios.RemoveRange(i, 1);
                        ClearAudioItem(audio);
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Matches uid and type together; unlike the one-argument form, uid "0" can be removed
        /// here.
        /// </summary>
        public void RemoveAudioSource(string uid, string type)
        {
            if (audios.Count == 0)
                return;

            for (int i = (audios.Count - 1); i >= 0; i--)
            {
                if (i < audios.Count)
                {
                    if (audios[i].uid == uid && audios[i].type == type)
                    {
                        AudioSouceClass audio = audios[i];
                        audios.RemoveRange(i, 1);
                        ClearAudioItem(audio);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Removes one entry whose owner is obj, the newest if several share it.
        /// </summary>
        public void RemoveAudioSource(GameObject obj)
        {
            if (audios.Count == 0)
                return;
            if (obj == null)
                return;

            for (int i = (audios.Count - 1); i >= 0; i--)
            {
                if (i < audios.Count)
                {
                    if (audios[i].targetObj != null)
                    {
                        if (audios[i].targetObj == obj)
                        {
                            AudioSouceClass audio = audios[i];
                            audios.RemoveRange(i, 1);
                            ClearAudioItem(audio);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Destroys the entry's objects but leaves it in audios; callers remove it from the list
        /// themselves.
        /// </summary>
        void ClearAudioItem(AudioSouceClass sound)
        {
            sound.awake = false;
            if (sound.SourceNick != string.Empty)
            {
                sound.SourceNick = string.Empty;
            }

            // Unity's bool conversion on these objects also treats already destroyed ones as
            // missing.
            if (sound.audioObj)
            {
                sound.audioObj.SetActive(false);
                GameObject.Destroy(sound.audioObj);
            }
            if (sound.audiosource)
            {
                sound.audiosource.Pause();
                GameObject.Destroy(sound.audiosource);
            }
            sound = null;
        }
        public void ClearAudioSource()
        {
            for (int i = (audios.Count - 1); i >= 0; i--)
            {
                ClearAudioItem(audios[i]);
            }
            // The list is emptied only after every entry's objects are destroyed.
            audios.RemoveRange(0, audios.Count);
        }

        public void Clear2DAudioSource()
        {
            if (_effectAudio != null)
            {
                if (_effectAudio.clip != null )
                {
                    // A clip still playing is left alone, so this only releases sounds that have
                    // finished.
                    if (!_effectAudio.isPlaying)
                    {
                        _effectAudio.Pause();
                        _effectAudio.clip = null;
                        isEffectAudioPlay = false;
                        if (effectNick != string.Empty)
                        {
                            Util.ResourceMgr.UnloadAssetBundle(effectNick, false);
                            effectNick = string.Empty;
                        }
                    }
                    
                }
            }

            if (_battleEffectAudio != null)
            {
                if (_battleEffectAudio.clip != null)
                {
                    if (!_battleEffectAudio.isPlaying)
                    {
                        _battleEffectAudio.Pause();
                        _battleEffectAudio.clip = null;
                        isBattleEffectAudioPlay = false;
                        if (battleEffectNick != string.Empty)
                        {
                            Util.ResourceMgr.UnloadAssetBundle(battleEffectNick, false);
                            battleEffectNick = string.Empty;
                        }
                    }
                    
                }
            }
        }
        /// <summary>
        /// Polls once per frame; when a one-shot clip on either effect source has ended, the clip
        /// is dropped, while looping clips keep isPlaying true and are never released here.
        /// </summary>
        public void update()
        {
            if (AudioTableHasLoad == false )
                return;
            if (isBattleEffectAudioPlay && _battleEffectAudio)
            { 
                if (_battleEffectAudio.clip)
                {
                    if (!_battleEffectAudio.isPlaying)
                    {
                        _battleEffectAudio.Pause();
                        isBattleEffectAudioPlay = false;
                        // The bundle name is kept, so the bundle is unloaded by the next
                        // PlayEffect or PlayBattleEffect rather than here.
                        _battleEffectAudio.clip = null;
                    }
                }
            }
            if (isEffectAudioPlay && _effectAudio)
            {
                if (_effectAudio.clip)
                {
                    if (!_effectAudio.isPlaying)
                    {
                        _effectAudio.Pause();
                        isEffectAudioPlay = false;
                        _effectAudio.clip = null;
                    }
                }
            }
        }
        #endregion
    }
}

/// <summary>
/// One positional sound: creating an instance creates its GameObject immediately, and
/// addAudioSource fills in the rest and adds it to AudioManager.audios.
/// </summary>
public class AudioSouceClass
{
    public string uid; // 表示唯一值
    public string type; // 标记二次更新是哪一类物体的声音
    public bool isLoop; // 是否循环
    public uint delay ; // 延时设定
    public float live; // 生命值
    public Vector2 pos; // 修改素材显示的坐标
    public GameObject audioObj = new GameObject("AudioSouceClass1");
    public AudioSource audiosource = new AudioSource();
    /// <summary>
    /// ClearAudioItem sets this false when the sound is destroyed.
    /// </summary>
    public bool awake = true; // 是否需要叫醒
    /// <summary>
    /// Owner object used to find and remove the sound when that object goes away.
    /// </summary>
    public GameObject targetObj = null; //动态更新器挂件
    public string SourceNick = string.Empty; // SOURCE名字
    public AudioSouceClass()
    {

    }
}
