/*
 * Models one home pirate from its server record. The constructor looks up the table rows, Load
 * picks the room's walk points and loads the model asynchronously, and Update, called each frame,
 * walks the model toward a random point. Visibility comes from two flags, the local show setting
 * and the server hide, which RefreshShow combines, so either can hide the model without losing the
 * other. Destroy sets a flag that the load callback checks, so a model that finishes loading after
 * Destroy is never created.
 */
using DataManager;
using onlineproto;
using UnityEngine;
using Utils;

namespace Home
{
    /// <summary>
    /// 来家园捣乱的一个海盗：服务器数据、海盗表配置、模型，在所在房间的坐标点之间随机走动。
    /// </summary>
    public class PirateData
    {
        /// <summary>
        /// 走动速度（每秒）
        /// </summary>
        private const float SPEED = 0.5f;

        public ulong uid;
        public home_pirate_data_t data;
        /// <summary>
        /// 按 NONO 等级选出的海盗表配置
        /// </summary>
        public HomePirateItem pirateItem;
        public NpcItem npcItem;
        public GameObject gameObject;
        public Spine.Unity.SkeletonAnimation skeletonAnimation;
        /// <summary>
        /// 所在房间可走的坐标点
        /// </summary>
        public Vector3[] positions = new Vector3[0];
        public Vector3 TargetPos;
        /// <summary>
        /// 被点中准备战斗时停下
        /// </summary>
        public bool IsWalk = true;
        /// <summary>
        /// 服务器要求隐藏
        /// </summary>
        public bool IsHide = false;
        private bool _isShow = true;
        private bool _isDestroyed = false;

        public PirateData(home_pirate_data_t pirateData)
        {
            data = pirateData;
            uid = pirateData.uid;
            // Without a pirate row, npcItem stays null and Load later logs a warning instead of
            // loading.
            pirateItem = TableManager.GetInstance().GetHomePirateDataByKey(pirateData.pirate_id);
            if (pirateItem != null)
            {
                npcItem = TableManager.GetInstance().GetNpcDataByKey(pirateData.is_infernal ? pirateItem.InfernalNPC : pirateItem.PirateNPC);
            }
        }

        /// <summary>
        /// 战斗用的海盗id（炼狱海盗或普通海盗）
        /// </summary>
        public uint BattleId
        {
            get
            {
                if (pirateItem == null)
                {
                    // Returns zero when the pirate row was not found.
                    return 0;
                }
                return data.is_infernal ? pirateItem.InfernalPirate : pirateItem.Pirate;
            }
        }

        public Vector3 Position
        {
            // Before the model loads, this reports the first walk point that Load set.
            get { return gameObject != null ? gameObject.transform.position : TargetPos; }
        }

        /// <summary>
        /// 加载模型，放到所在房间的一个坐标点上
        /// </summary>
        public void Load(Transform parent, Vector3[] roomPositions)
        {
            positions = roomPositions != null ? roomPositions : new Vector3[0];
            // The first point is the spawn spot; a room with no points spawns at the origin and
            // never walks.
            TargetPos = positions.Length > 0 ? positions[0] : Vector3.zero;
            if (npcItem == null || string.IsNullOrEmpty(npcItem.resource))
            {
                Debuger.LogWarning("PirateData.Load: no npc for pirate " + data.pirate_id);
                return;
            }
            Util.ResourceMgr.LoadPrefab(npcItem.resource, npcItem.resource, delegate (UnityEngine.Object[] objs)
            {
                // Stops here if Destroy ran or the parent went away during loading, or if the load
                // produced no GameObject.
                if (_isDestroyed || parent == null || objs == null || objs.Length == 0 || !(objs[0] is GameObject))
                {
                    return;
                }
                gameObject = (GameObject)UnityEngine.Object.Instantiate(objs[0]);
                gameObject.name = Util.Concat("pirate_", uid.ToString());
                gameObject.transform.SetParent(parent, false);
                // World position is set after parenting, so the spawn point holds whatever the
                // parent's transform is.
                gameObject.transform.position = TargetPos;
                skeletonAnimation = gameObject.GetComponent<Spine.Unity.SkeletonAnimation>();
                if (skeletonAnimation != null && !string.IsNullOrEmpty(npcItem.walkAnimation))
                {
                    skeletonAnimation.loop = true;
                    skeletonAnimation.AnimationName = npcItem.walkAnimation;
                }
                // Chooses a random first walk target, then applies the current show and hide
                // flags, which may have changed during loading.
                NextTarget();
                RefreshShow();
            });
        }

        /// <summary>
        /// 朝目标点走，到了换下一个随机点
        /// </summary>
        public void Update(float delta)
        {
            if (gameObject == null || !IsWalk || IsHide || positions.Length == 0)
            {
                return;
            }
            Transform trans = gameObject.transform;
            // Faces the model left when the target lies to its left, using the project's flip
            // rotations.
            trans.localEulerAngles = TargetPos.x < trans.position.x ? ConstDefine.AppConst.GAMEOBJECT_FLIPX : ConstDefine.AppConst.GAMEOBJECT_FLIPX_DEFAULT;
            // At 0.5 units per second, a 0.02 s frame moves at most 0.01 units, and MoveTowards
            // never overshoots the target.
            trans.position = Vector3.MoveTowards(trans.position, TargetPos, delta * SPEED);
            // The distance ignores z, so only x and y must come within 0.1 to pick a new target,
            // and the random pick may repeat the current point.
            if (Vector2.Distance(trans.position, TargetPos) < 0.1f)
            {
                NextTarget();
            }
        }

        public void SetShow(bool isShow)
        {
            _isShow = isShow;
            RefreshShow();
        }

        public void SetHide(bool isHide)
        {
            IsHide = isHide;
            RefreshShow();
        }

        public void Destroy()
        {
            _isDestroyed = true;
            if (gameObject != null)
            {
                UnityEngine.Object.Destroy(gameObject);
                gameObject = null;
            }
        }

        private void NextTarget()
        {
            if (positions.Length > 0)
            {
                TargetPos = positions[UnityEngine.Random.Range(0, positions.Length)];
            }
        }

        private void RefreshShow()
        {
            if (gameObject != null)
            {
                gameObject.SetActive(_isShow && !IsHide);
            }
        }
    }
}
