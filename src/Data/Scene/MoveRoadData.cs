using Scene.Logic;

namespace Data.Scene
{
    /// <summary>
    /// 移动数据
    /// </summary> 
    public struct MoveRoadData
    {
        public int posX;
        public int posZ;
        /// <summary>
        /// 是否是服务器主角移动指令
        /// </summary>
        public bool isServerCmd;

        /// <summary>
        /// 根据角色移动速度规则改变移动速度
        /// </summary>
        public uint moveSpeed;

		/// <summary>
		/// 是否停止玩家的移动
		/// </summary>
		public bool isStopMove;

		/// <summary>
		/// 是否需要改变角色的移动动作
		/// </summary>
		public bool moveNeedChangeAnim;

		/// <summary>
		/// 是否需要改变角色的停止动作
		/// </summary>
		public bool stopNeedChangeAnim;

		/// <summary>
		/// 是否需要改走停止强行走Y轴的摆放方向
		/// </summary>
		public bool stopNeedChangeVector;

		/// <summary>
		/// 停止时走Y轴的摆放方向
		/// </summary>
		public int stopVectorX;

		/// <summary>
		/// 停止时走Y轴的摆放方向
		/// </summary>
		public int stopVectorZ;


        /// <summary>
        /// Only the position is taken from the argument. Other fields get defaults matching a plain
        /// server move at base speed with no stop or animation changes.
        /// </summary>
        public MoveRoadData(Vector2Int32 pos)
        {
            posX = pos.x;
            // The z of the position maps to posZ; there is no y.
            posZ = pos.z;

            // 默认为服务器主角移动指令
            isServerCmd = true;
            // 默认为主角基础速度
            moveSpeed = 0;

			// 默认为不停止玩家的装
			isStopMove = false;

			// 默认为不需要改变角色的移动动作
			moveNeedChangeAnim = false;

			// 默认为不需要改变角色的停止动作
			stopNeedChangeAnim = false;

			// 默认不需要改变角色停止状态的摆放方向
			stopNeedChangeVector = false;

			// 停止时走Y轴的摆放方向
			stopVectorX = 0;

			// 停止时走Y轴的摆放方向
			stopVectorZ = 0;
        }
    }

}//End
