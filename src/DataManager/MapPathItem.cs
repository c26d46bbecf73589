using System;
using ProtoBuf;


namespace DataManager
{
/// <summary>
/// Terrain rows for the map. Like the other tables, the root object holds all rows in ProtoList and
/// the key lists, but this file declares only the row type.
/// </summary>
[ProtoContract]
public class MapPathItem
{
    /// <summary>
    /// 数组数据
    /// </summary>
    [ProtoMember(127)]  
    public MapPathItem [] ProtoList;
    /// <summary>
    /// 数组数据的键列表
    /// </summary>
    [ProtoMember(126)]
    public String [] KeyList;
    /// <summary>
    /// 数组数据的值列表
    /// </summary>
    [ProtoMember(125)]
    public UInt32 [] ValueList;
    /// <summary>
    /// 数组数据的键列名列表
    /// </summary>
    [ProtoMember(124)]
    public String [] KeyColumNameList;  
    ///<summary>
    ///地形类型
    ///</summary>
    [ProtoMember(1)]
    public UInt32 pathTypeId;
    ///<summary>
    ///地形描述
    ///</summary>
    [ProtoMember(2)]
    public String des;
    ///<summary>
    ///是否可行走
    ///</summary>
    [ProtoMember(3)]
    public UInt32 walkAble;
    ///<summary>
    ///等待动作时播放的动画
    ///</summary>
    [ProtoMember(4)]
    public String awaitAnima;
    ///<summary>
    ///行走时播放的动画
    ///</summary>
    [ProtoMember(5)]
    public String walkAnima;
    ///<summary>
    ///脚底特效ID
    ///</summary>
    [ProtoMember(6)]
    public UInt32 walkEffectId;
    ///<summary>
    ///速度频率
    ///</summary>
    [ProtoMember(7)]
    public String speed;
    ///<summary>
    ///跳跃类型：0：无跳跃  1：跳上  2：跳下
    ///</summary>
    [ProtoMember(8)]
    public UInt32 jumpType;
    ///<summary>
    ///跳上NPC的ID
    ///</summary>
    [ProtoMember(9)]
    public String jumpNpc;
    ///<summary>
    ///跳下警告UI
    ///</summary>
    [ProtoMember(10)]
    public UInt32 jumpTips;
    ///<summary>
    ///踩上后对应的功能
    ///</summary>
    [ProtoMember(11)]
    public UInt32 IntoDeal;
    ///<summary>
    ///踩上后对应的功能参数
    ///</summary>
    [ProtoMember(12)]
    public String deal2Param;
    ///<summary>
    ///附加状态
    ///</summary>
    [ProtoMember(13)]
    public UInt32 addStatusId;
    ///<summary>
    ///物品表Id
    ///</summary>
    [ProtoMember(14)]
    public String itemId;
    ///<summary>
    ///队员小地图闪现提示
    ///</summary>
    [ProtoMember(15)]
    public UInt32 criticalTips;
    ///<summary>
    ///单机可配置投掷物会消失
    ///</summary>
    [ProtoMember(16)]
    public UInt32 throwDel;
    ///<summary>
    ///投掷物爆炸特效ID
    ///</summary>
    [ProtoMember(17)]
    public UInt32 throwEffect;
    /// <summary>
    /// Private so instances come only from protobuf-net deserialization, which can use a non-public
    /// constructor.
    /// </summary>
    private MapPathItem()
    {
    }
}
}
