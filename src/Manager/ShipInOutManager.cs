/*
 * Runs the ship arrival and departure animations for players in the scene. AddShip picks a start
 * point 10 units to one side of the target and hands off to InitShip, which builds a SpaceShip,
 * attaches show or hide callbacks for the chosen state, and queues it. OnTime drives every queued
 * ship until its HandleAction reports done, then drops it. For the hero, the screen is locked when
 * the ship is set up and unlocked by HeroInComplete or BackToMainScene; HeroOutComplete does not
 * unlock it.
 */
using SceneUtil;
using System.Collections.Generic;
using UnityEngine;
using Utils;

namespace Manager
{
    class ShipInOutManager
    {

        private static ShipInOutManager _instance;
        public int roleDir;
        public bool isTimeStart;

        public List<SpaceShip> heroShipList;


        public bool isShipInOver;
      
        public float BirthX;
        public float BirthY;

        /// <summary>
        /// Lua callback run once after the hero's ship has arrived, then reset to null.
        /// </summary>
        public LuaInterface.LuaFunction ShipInCallBack;//船进来后执行写lua回调 可不写
        public ShipInOutManager() 
        {
        }
        
        /// <summary>
        /// Besides creating the singleton, this makes sure heroShipList exists on every access.
        /// </summary>
        public static ShipInOutManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new ShipInOutManager();
                }
                if(_instance.heroShipList == null)
                {
                    _instance.heroShipList = new List<SpaceShip>();
                }
               
                return _instance;
            }
        }

        public void AddShip(SceneUtil.Player player=null,shipState model=shipState.NONE, float posx=0,float posy=0)
        {
            if(player == null)
            {
                return;
            }
            if(player == Util.PlayerMgr.Hero)
            {
                Util.LockScreen(true, "ShipInOutManager.AddShip");

            }
            // Drops any ship already queued for this player, so each player has at most one ship
            // in the list.
            ClearAShipByUid(player.NpcData.userId);
            player.InterruptWalk();

            float drawX;
            float tmpx = posx;
            float tmpy = posy;

            // Passing 0,0 means "use the player's current position", so a real target at the
            // origin cannot be requested.
            if (tmpx == 0&&tmpy==0)//不指定就取人物当前位置
            {
                tmpx = player.Position.x;
                tmpy = player.Position.y;

            }

            // Ships start on the side of x=30 that has more room: for x=20, dir=-1 and the start
            // is x=30; for x=50, dir=1 and the start is x=40.
            int dir = tmpx < 30 ? -1 : 1;
            int birthIndex = tmpx < 30 ? 10 : -10;
            drawX = tmpx + birthIndex;
            Vector3 dpos = new Vector3(drawX, tmpy + 0.1f, 0);
            Vector3 tpos = new Vector3(tmpx, tmpy + 0.1f, 0);

            InitShip(model, player, dir, dpos, tpos, tmpx, tmpy);
           

        }

        public void InitShip(shipState model,SceneUtil.Player player, int dir,Vector3 spos, Vector3 tpos, float seerPosx=0,float seerPosy=0)
        {
            SpaceShip ship = new SpaceShip();

            ship.SetPlayer(player);
            if(player == Util.PlayerMgr.Hero)
            {
                 // The hero leaves any current vehicle before boarding.
                 if (player.VechileData != null)
                 {
                     VechileManager.Instance.HeroStopVehicle(player);
                 }
                 // Stored so HeroOutComplete can pass the direction to the ship panel.
                 roleDir = dir;

                Util.LockScreen(true, "ShipInOutManager.InitShip");
            }
           

          

            switch (model)
            {
                case shipState.ENTERSTATE:
                    player.Hide();


                    float simpleOff = 1.8f;

                    // The hidden player is moved above the landing point, for example to y=6.8 for
                    // a target at y=5 on a normal map, and is shown by the ship's callback.
                    simpleOff = Util.MapMgr.IsSeaPlanet ? 1.1f : 1.8f;
                    Vector3 finalPos = new Vector3(tpos.x, tpos.y + simpleOff, 0);
                    player.Position = finalPos;
                    // HeroInComplete runs only for the hero's ship. NONE attaches
                    // no callbacks at all.
                    ship.SetCallBackFunction(player.Show, () => { if (player == Util.PlayerMgr.Hero) HeroInComplete(); });

                   
                    break;
                // Departure shows the player first and hides them via the callback; for the hero
                // this opens the ship panel.
                case shipState.LEAVESTATE:
                    player.Show();
                    ship.SetCallBackFunction(player.Hide, () => { if (player == Util.PlayerMgr.Hero) HeroOutComplete(); });
                    break;
            }

            ship.ResetShipData(spos, tpos, model, seerPosx, seerPosy);
            heroShipList.Add(ship);
        }

      

        //刷新
        public void OnTime(object obj)
        {
            if(heroShipList == null)
            {
                return;
            }
            int len = heroShipList.Count;
            if (len > 0)
            {
                //主角的飞船执行方法
                for (int i  = len-1; i >= 0; i--)
                {
                    if (i < len)
                    {
                        SpaceShip ship = heroShipList[i];
                        if (ship!=null&&ship.HandleAction())
                        {
                            // A ship whose HandleAction returns true has finished and is removed.
                            heroShipList.Remove(ship);
                        }
                    }
                   
                    
                }
            }
            
           
        }

        //清理掉所有数据
        public void ClearAllShip()
        {
            int len = heroShipList.Count;
            for (int i = len - 1; i >= 0; i--)
            {
                if (i < len)
                {
                    SpaceShip ship = heroShipList[i];
                    if (ship != null)
                    {
                        ship.ClearShip();
                        ship = null;
                    }
                }            
            }
            heroShipList.Clear();
        }
        //清理单个玩家的坐骑
        public void ClearAShipByUid(uint uid)
        {
            int len = heroShipList.Count;
            for (int i = len - 1; i >= 0; i--)
            {
                if (i < len)
                {
                    SpaceShip ship = heroShipList[i];
                    if (ship != null && ship.uid == uid)
                    {
                        ship.ClearShip();
                        heroShipList.Remove(ship);

                        break;
                    }
                }
            }
        }

        public void HeroInComplete()
        {
            // Marks the hero's arrival as finished and releases the lock taken in AddShip and
            // InitShip.
            isShipInOver = true;

            Util.LockScreen(false, "ShipInOutManager.HeroInComplete");

            MapManager.Instance.AddSceneSound();

            if (ShipInCallBack != null)
            {
                ShipInCallBack.Call();
                ShipInCallBack = null;
            }
        }

        public void HeroOutComplete()
        {
            // Passes the stored direction to the Lua ship panel and fades out background music.
            Util.LuaMgr.GetLuaFunction("GameManager.ShowShipPanel").Call<int>(roleDir);

            Util.AudioMgr.StopBgmSlow();
        }

        public void BackToMainScene()
        {

            // Changes to map 9999 and then releases the screen lock.
            Util.MapMgr.ChangeMap(9999, 0, 0, 0, 0, 0);

            Util.LockScreen(false, "ShipInOutManager.BackToMainScene");
        }

      

    }
}
