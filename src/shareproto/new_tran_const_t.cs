/*
 * Declares a protobuf-net enum of 115 named integer constants whose values repeat heavily. By
 * source order only, the members fall into ten runs. Each run opens with a constant valued 1
 * through 10 in turn, followed by step constants numbered upward from 1 with no gaps. Because
 * every run restarts at 1, a bare integer does not pick out one member: the values span 1 to 24,
 * all of them defined. Every ProtoEnum attribute repeats its member's identifier as Name and its
 * number as Value, and the type records no grouping, so which run a value belongs to must be known
 * from outside the enum.
 */
namespace shareproto
{
	/// <summary>
	/// The contract name is the same string as the enum identifier, just as each member's ProtoEnum
	/// Name below matches its identifier; keep them in step when renaming.
	/// </summary>
	[ProtoBuf.ProtoContract(Name = @"new_tran_const_t")]
	public enum new_tran_const_t
      {        
        /// <summary>
        /// Head of the first run, valued 1. The same value belongs to the next member and to the
        /// first step of every run, so kNewTranModeNewPlayer ==
        /// kNewTranLoginSrvRspNewPlayerScLoginSrvSuccToCli is true. Converting 1 back to text
        /// through Enum.ToString may yield any one of the names that share it.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTranModeNewPlayer", Value = 1)]
        kNewTranModeNewPlayer = 1,
        /// <summary>
        /// Steps of the first run go from 1 to 24 without gaps. This is the longest run, so it
        /// alone sets the type's largest defined value: Enum.IsDefined reports 24 as defined and 25
        /// as not.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTranLoginSrvRspNewPlayerScLoginSrvSuccToCli", Value = 1)]
        kNewTranLoginSrvRspNewPlayerScLoginSrvSuccToCli = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTranCliRecvScLoginSrvSucc", Value = 2)]
        kNewTranCliRecvScLoginSrvSucc = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTranCliLoadCreateRoleModule", Value = 3)]
        kNewTranCliLoadCreateRoleModule = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTranCliReqCsCreateRole", Value = 4)]
        kNewTranCliReqCsCreateRole = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTranLoginSrvRecvCsCreateRole", Value = 5)]
        kNewTranLoginSrvRecvCsCreateRole = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTranLoginSrvCheckNickSucc", Value = 6)]
        kNewTranLoginSrvCheckNickSucc = 6,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTranLoginSrvCreateAccountSucc", Value = 7)]
        kNewTranLoginSrvCreateAccountSucc = 7,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTranLoginSrvCreateRoleSucc", Value = 8)]
        kNewTranLoginSrvCreateRoleSucc = 8,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTranCliReqGateList", Value = 9)]
        kNewTranCliReqGateList = 9,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTranLoginSvrReqGateList", Value = 10)]
        kNewTranLoginSvrReqGateList = 10,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTranLoginSvrRecvGateList", Value = 11)]
        kNewTranLoginSvrRecvGateList = 11,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTranCliRecvGateList", Value = 12)]
        kNewTranCliRecvGateList = 12,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTranCliReqSrvList", Value = 13)]
        kNewTranCliReqSrvList = 13,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTranLoginSvrReqSrvList", Value = 14)]
        kNewTranLoginSvrReqSrvList = 14,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTranLoginSvrRecvSrvList", Value = 15)]
        kNewTranLoginSvrRecvSrvList = 15,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTranCliRecvSrvList", Value = 16)]
        kNewTranCliRecvSrvList = 16,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTranCliClickOneSrv", Value = 17)]
        kNewTranCliClickOneSrv = 17,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTranCliConnectSrvSucc", Value = 18)]
        kNewTranCliConnectSrvSucc = 18,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTranCliReqCsEnterSrv", Value = 19)]
        kNewTranCliReqCsEnterSrv = 19,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTranGateVetifySessionSucc", Value = 20)]
        kNewTranGateVetifySessionSucc = 20,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTranOnlineSendLoginReportToSwitch", Value = 21)]
        kNewTranOnlineSendLoginReportToSwitch = 21,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTranGateRspScEnterSrvToCli", Value = 22)]
        kNewTranGateRspScEnterSrvToCli = 22,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTranCliRecvScEnterSrv", Value = 23)]
        kNewTranCliRecvScEnterSrv = 23,
        /// <summary>
        /// Last step of the first run, value 24, the highest value anywhere in the enum; the next
        /// member begins a new run and drops back to 2.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTranCliLoadPlayerLoginInfoSucc", Value = 24)]
        kNewTranCliLoadPlayerLoginInfoSucc = 24,
        /// <summary>
        /// Head of the second run, valued 2, which equals the first run's second step
        /// kNewTranCliRecvScLoginSrvSucc. A switch over this enum therefore cannot hold case labels
        /// for both, because C# rejects two case labels with the same constant value.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTranModeHome", Value = 2)]
        kNewTranModeHome = 2,
        /// <summary>
        /// The second run has six steps, valued 1 to 6; each one equals the first run's step with
        /// the same number.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTranClientSendHome", Value = 1)]
        kNewTranClientSendHome = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTranBackendRecvHommeCmd", Value = 2)]
        kNewTranBackendRecvHommeCmd = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTranBackendSendHomeSrv", Value = 3)]
        kNewTranBackendSendHomeSrv = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTranBackendRspHomeToClient", Value = 4)]
        kNewTranBackendRspHomeToClient = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTranClientRecvHomeInfo", Value = 5)]
        kNewTranClientRecvHomeInfo = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTranClientLoadResourceSucc", Value = 6)]
        kNewTranClientLoadResourceSucc = 6,
        /// <summary>
        /// Head of the third run, valued 3; its eleven steps follow, numbered 1 to 11.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTranModePveBaltte", Value = 3)]
        kNewTranModePveBaltte = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTranPveBtlCliSendFightCmd", Value = 1)]
        kNewTranPveBtlCliSendFightCmd = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTranPveBtlBackendRecvFightCmd", Value = 2)]
        kNewTranPveBtlBackendRecvFightCmd = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTranPveBtlBackendSendToBtlsrv", Value = 3)]
        kNewTranPveBtlBackendSendToBtlsrv = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTranPveBtlBackendRspBtlToclient", Value = 4)]
        kNewTranPveBtlBackendRspBtlToclient = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTranPveBtlCliRecvBtlLoadNoti", Value = 5)]
        kNewTranPveBtlCliRecvBtlLoadNoti = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTranPveBtlCliSendFightLoadFinishCmd", Value = 6)]
        kNewTranPveBtlCliSendFightLoadFinishCmd = 6,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTranPveBtlBackendRecvFightLoadFinish", Value = 7)]
        kNewTranPveBtlBackendRecvFightLoadFinish = 7,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTranPveBtlBackendRecvBtlReadyFinish", Value = 8)]
        kNewTranPveBtlBackendRecvBtlReadyFinish = 8,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTranPveBtlBackendRspBtlStart", Value = 9)]
        kNewTranPveBtlBackendRspBtlStart = 9,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTranPveBtlCliRecvBtlStart", Value = 10)]
        kNewTranPveBtlCliRecvBtlStart = 10,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTranPveBtlCliStartSelectSkill", Value = 11)]
        kNewTranPveBtlCliStartSelectSkill = 11,
        /// <summary>
        /// Head of the fourth run, valued 4. Its twelve steps repeat the third run's step names
        /// with Pvp in place of Pve, plus kNewTranPvpBtlTwoSidesMatchSucc inserted at 3. That
        /// shifts every later step up by one: kNewTranPveBtlCliRecvBtlStart is 10 but
        /// kNewTranPvpBtlCliRecvBtlStart is 11, so the two runs' numbers cannot be treated as
        /// interchangeable.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTranModePvpBaltte", Value = 4)]
        kNewTranModePvpBaltte = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTranPvpBtlCliSendFightCmd", Value = 1)]
        kNewTranPvpBtlCliSendFightCmd = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTranPvpBtlBackendRecvFightCmd", Value = 2)]
        kNewTranPvpBtlBackendRecvFightCmd = 2,
        /// <summary>
        /// The inserted step takes value 3, which pushes kNewTranPvpBtlBackendSendToBtlsrv to 4,
        /// one above its counterpart in the third run.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTranPvpBtlTwoSidesMatchSucc", Value = 3)]
        kNewTranPvpBtlTwoSidesMatchSucc = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTranPvpBtlBackendSendToBtlsrv", Value = 4)]
        kNewTranPvpBtlBackendSendToBtlsrv = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTranPvpBtlBackendRspBtlToclient", Value = 5)]
        kNewTranPvpBtlBackendRspBtlToclient = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTranPvpBtlCliRecvBtlLoadNoti", Value = 6)]
        kNewTranPvpBtlCliRecvBtlLoadNoti = 6,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTranPvpBtlCliSendFightLoadFinishCmd", Value = 7)]
        kNewTranPvpBtlCliSendFightLoadFinishCmd = 7,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTranPvpBtlBackendRecvFightLoadFinish", Value = 8)]
        kNewTranPvpBtlBackendRecvFightLoadFinish = 8,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTranPvpBtlBackendRecvBtlReadyFinish", Value = 9)]
        kNewTranPvpBtlBackendRecvBtlReadyFinish = 9,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTranPvpBtlBackendRspBtlStart", Value = 10)]
        kNewTranPvpBtlBackendRspBtlStart = 10,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTranPvpBtlCliRecvBtlStart", Value = 11)]
        kNewTranPvpBtlCliRecvBtlStart = 11,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTranPvpBtlCliStartSelectSkill", Value = 12)]
        kNewTranPvpBtlCliStartSelectSkill = 12,
        /// <summary>
        /// Head of the fifth run, valued 5. Eight members share that value: this head and step 5 of
        /// the first, second, third, fourth, sixth, seventh and tenth runs. For example,
        /// kNewTranLoginSrvRecvCsCreateRole, kNewTranClientRecvHomeInfo and
        /// kNewTransModeUpdateComplete all equal it. Only the fifth, eighth and ninth runs stop
        /// before 5.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTransModeEnterOnline", Value = 5)]
        kNewTransModeEnterOnline = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTrasnModeClientSendEnterOnline", Value = 1)]
        kNewTrasnModeClientSendEnterOnline = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTransModeBackendRecvEnterOnline", Value = 2)]
        kNewTransModeBackendRecvEnterOnline = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTransModeBackendSendEnterOnline", Value = 3)]
        kNewTransModeBackendSendEnterOnline = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTransModeClientEnterOnlineSucc", Value = 4)]
        kNewTransModeClientEnterOnlineSucc = 4,
        /// <summary>
        /// Head of the sixth run, valued 6; ten steps follow, valued 1 to 10.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTransModeEnterScene", Value = 6)]
        kNewTransModeEnterScene = 6,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTransModeClientSendEnterScene", Value = 1)]
        kNewTransModeClientSendEnterScene = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTransModeBackendRecvEnterScene", Value = 2)]
        kNewTransModeBackendRecvEnterScene = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTransModeBackendSendGetUsableSceneInfoToTeamSrv", Value = 3)]
        kNewTransModeBackendSendGetUsableSceneInfoToTeamSrv = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTransModeBackendRecvGetUsableSceneInfoFromTeamSrv", Value = 4)]
        kNewTransModeBackendRecvGetUsableSceneInfoFromTeamSrv = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTransModeGatewaySwapDupSceneReq", Value = 5)]
        kNewTransModeGatewaySwapDupSceneReq = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTransModeGatewaySendDirectEnterDupSceneToSceneSrv", Value = 6)]
        kNewTransModeGatewaySendDirectEnterDupSceneToSceneSrv = 6,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTransModeSceneSvrRevDirectEnterScene", Value = 7)]
        kNewTransModeSceneSvrRevDirectEnterScene = 7,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTransModeBackendSendEnterScene", Value = 8)]
        kNewTransModeBackendSendEnterScene = 8,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTransModeCliRecvSwapDupScenePacket", Value = 9)]
        kNewTransModeCliRecvSwapDupScenePacket = 9,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTransModeCliCreateDupSceneSucc", Value = 10)]
        kNewTransModeCliCreateDupSceneSucc = 10,
        /// <summary>
        /// Head of the seventh run, valued 7; nine steps follow, valued 1 to 9.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTransModeExitScene", Value = 7)]
        kNewTransModeExitScene = 7,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTransModeClientSendExitScene", Value = 1)]
        kNewTransModeClientSendExitScene = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTransModeBackendRecvExitScene", Value = 2)]
        kNewTransModeBackendRecvExitScene = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTransModeBackendSendExitScene", Value = 3)]
        kNewTransModeBackendSendExitScene = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTransModeSendEnterMainCityNotiToGateway", Value = 4)]
        kNewTransModeSendEnterMainCityNotiToGateway = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTransModeGatewayRecvEnterMainCityNoti", Value = 5)]
        kNewTransModeGatewayRecvEnterMainCityNoti = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTransModeGatewaySendEnterMainCityToOnline", Value = 6)]
        kNewTransModeGatewaySendEnterMainCityToOnline = 6,
        /// <summary>
        /// Steps 7 and 8 of this run carry names close to the fifth run's steps 2 and 3, but their
        /// numbers differ. kNewTransModeBackendRecvEnterOnline is 2 while
        /// kNewTransModeBackendPassiveRecvEnterOnline is 7, so matching by name similarity does not
        /// give matching values.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTransModeBackendPassiveRecvEnterOnline", Value = 7)]
        kNewTransModeBackendPassiveRecvEnterOnline = 7,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTransModeBackendPassiveSendEnterOnline", Value = 8)]
        kNewTransModeBackendPassiveSendEnterOnline = 8,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTransModeCliRecvExitSceneAndEnterMainCity", Value = 9)]
        kNewTransModeCliRecvExitSceneAndEnterMainCity = 9,
        /// <summary>
        /// Head of the eighth run, valued 8; four steps follow, valued 1 to 4, the same length as
        /// the fifth run.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTransModeExitHome", Value = 8)]
        kNewTransModeExitHome = 8,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTransModeClientSendExitHome", Value = 1)]
        kNewTransModeClientSendExitHome = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTransModeBackendRecvExitHome", Value = 2)]
        kNewTransModeBackendRecvExitHome = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTransModeBackendSendExitHome", Value = 3)]
        kNewTransModeBackendSendExitHome = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTransModeClientExitHomeSucc", Value = 4)]
        kNewTransModeClientExitHomeSucc = 4,
        /// <summary>
        /// Head of the ninth run, valued 9; only three steps follow, the shortest run in the enum.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTransModeSceneRes", Value = 9)]
        kNewTransModeSceneRes = 9,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTransModeClientFinishLoadRes", Value = 1)]
        kNewTransModeClientFinishLoadRes = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTransModeBackendRecvFinishLoadRes", Value = 2)]
        kNewTransModeBackendRecvFinishLoadRes = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTransModeBackendSendFinishLoadRes", Value = 3)]
        kNewTransModeBackendSendFinishLoadRes = 3,
        /// <summary>
        /// Head of the tenth and last run, valued 10, which equals the first run's tenth step
        /// kNewTranLoginSvrReqGateList. Twenty-two steps follow, the second longest run after the
        /// first.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTransModeClientStart", Value = 10)]
        kNewTransModeClientStart = 10,
        /// <summary>
        /// The tenth run's steps start again at 1. This first step therefore equals every other
        /// run's first step and also the first run's head, kNewTranModeNewPlayer.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTransModeStartGameCompletion", Value = 1)]
        kNewTransModeStartGameCompletion = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTransModeInternalVersionReadCompletion", Value = 2)]
        kNewTransModeInternalVersionReadCompletion = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTransModeVersionContentDecompressionCompleted", Value = 3)]
        kNewTransModeVersionContentDecompressionCompleted = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTransModePatchInformationPullCompleted", Value = 4)]
        kNewTransModePatchInformationPullCompleted = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTransModeUpdateComplete", Value = 5)]
        kNewTransModeUpdateComplete = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTransModeInitializationResources", Value = 6)]
        kNewTransModeInitializationResources = 6,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTransModeLoadPreload", Value = 7)]
        kNewTransModeLoadPreload = 7,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTransModeBeginToLogIn", Value = 8)]
        kNewTransModeBeginToLogIn = 8,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTransModeLogInSuccess", Value = 9)]
        kNewTransModeLogInSuccess = 9,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTransModeStartDownLoading", Value = 10)]
        kNewTransModeStartDownLoading = 10,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTransModeStartDecompression", Value = 11)]
        kNewTransModeStartDecompression = 11,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTransModeLogInSDK", Value = 12)]
        kNewTransModeLogInSDK = 12,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTransModeClientChannelSdkSucc", Value = 13)]
        kNewTransModeClientChannelSdkSucc = 13,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTransModeClientGetToken", Value = 14)]
        kNewTransModeClientGetToken = 14,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTransModeBackendRecvGetToken", Value = 15)]
        kNewTransModeBackendRecvGetToken = 15,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTransModeBackendRspGetToken", Value = 16)]
        kNewTransModeBackendRspGetToken = 16,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTransModeLogInSDKSuccess", Value = 17)]
        kNewTransModeLogInSDKSuccess = 17,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTransModeBackendRspLoginIp", Value = 18)]
        kNewTransModeBackendRspLoginIp = 18,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTransModeClientRecvLoginIp", Value = 19)]
        kNewTransModeClientRecvLoginIp = 19,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTransModeClientSendLoginReq", Value = 20)]
        kNewTransModeClientSendLoginReq = 20,
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTransModeBackendRecvLoginreq", Value = 21)]
        kNewTransModeBackendRecvLoginreq = 21,
        /// <summary>
        /// Final member, value 22, with no trailing comma, so appending a member means adding a
        /// comma here. Any new value at or below 24 will share its number with members already
        /// declared.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"kNewTransModeBackendRspLoginreq", Value = 22)]
        kNewTransModeBackendRspLoginreq = 22
 
      }
      
}
