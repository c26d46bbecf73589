/*
 * Exposes the DataManager.TableManager singleton to Lua through ToLua. Register binds Lua names to
 * static C# callbacks. Every callback follows the same steps: check the Lua argument count, take
 * the TableManager from stack slot 1 so scripts call with colon syntax, convert the remaining
 * slots, call the same-named TableManager method and push any result. Load callbacks return 0
 * values, list and lookup callbacks return 1. Any exception is turned into a Lua error by
 * toluaL_exception instead of leaving the callback as a managed exception.
 */
using System;
using LuaInterface;

public partial class DataManager_TableManagerWrap
{
	/// <summary>
	/// Called once by the ToLua binder while it builds the Lua state. Every entry below becomes a
	/// field of the Lua-side TableManager class. The Lua name is the string literal, not the C#
	/// method name, so renaming a C# method alone changes nothing that scripts see. Changing a
	/// string breaks every script that calls the old name.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Opens the class scope that every following RegFunction and RegVar writes into. The base
		// type is given as System.Object, so Lua sees no other managed base class for
		// TableManager. The calls below are only valid between this call and EndClass; registering
		// after EndClass would put the entry in whatever scope is open then, not on this class.
		L.BeginClass(typeof(DataManager.TableManager), typeof(System.Object), null);
		// Scripts are expected to get the manager through this accessor instead of constructing
		// one. Every other entry here goes through the object this returns.
		L.RegFunction("GetInstance", GetInstance);
		// General loader, registered apart from the per-table loaders that follow. Each table also
		// has its own named loader in the next block.
		L.RegFunction("LoadTableData", LoadTableData);
		// Per-table loaders, one for each table, in alphabetical order. Each table name appears in
		// three blocks: a Load...TableData entry here, a Get...DataList entry and a
		// Get...DataByKey entry. Adding or removing a table means touching all three blocks, or
		// scripts get a loader with no getters, or getters with no loader.
		L.RegFunction("LoadActivityAttrTimeTableData", LoadActivityAttrTimeTableData);
		L.RegFunction("LoadActivityCondActionTableData", LoadActivityCondActionTableData);
		L.RegFunction("LoadActivityDealTableData", LoadActivityDealTableData);
		L.RegFunction("LoadActivitySetPanelTableData", LoadActivitySetPanelTableData);
		L.RegFunction("LoadActivityTimeTableData", LoadActivityTimeTableData);
		L.RegFunction("LoadAffectBuffTableData", LoadAffectBuffTableData);
		L.RegFunction("LoadAiTableData", LoadAiTableData);
		L.RegFunction("LoadAiInterAnimaTableData", LoadAiInterAnimaTableData);
		L.RegFunction("LoadAttributeClientTableData", LoadAttributeClientTableData);
		L.RegFunction("LoadAutoCollectionTableData", LoadAutoCollectionTableData);
		L.RegFunction("LoadBaseActionTableData", LoadBaseActionTableData);
		L.RegFunction("LoadBaseConditionTableData", LoadBaseConditionTableData);
		L.RegFunction("LoadChapterOptionTableData", LoadChapterOptionTableData);
		L.RegFunction("LoadClickNpcTableData", LoadClickNpcTableData);
		L.RegFunction("LoadConditionsTableData", LoadConditionsTableData);
		L.RegFunction("LoadConvertTableData", LoadConvertTableData);
		L.RegFunction("LoadCurrencyTableData", LoadCurrencyTableData);
		L.RegFunction("LoadDailyTaskTableData", LoadDailyTaskTableData);
		L.RegFunction("LoadDamageTableData", LoadDamageTableData);
		L.RegFunction("LoadDeviceTableData", LoadDeviceTableData);
		L.RegFunction("LoadDropTableData", LoadDropTableData);
		L.RegFunction("LoadEffectTableData", LoadEffectTableData);
		L.RegFunction("LoadElemTypesTableData", LoadElemTypesTableData);
		L.RegFunction("LoadExchangeTableData", LoadExchangeTableData);
		L.RegFunction("LoadFightOpTypesTableData", LoadFightOpTypesTableData);
		L.RegFunction("LoadFightRelationTableData", LoadFightRelationTableData);
		L.RegFunction("LoadFishTableData", LoadFishTableData);
		L.RegFunction("LoadGamesTableData", LoadGamesTableData);
		L.RegFunction("LoadGameWelfareTableData", LoadGameWelfareTableData);
		L.RegFunction("LoadGlobalSetTableData", LoadGlobalSetTableData);
		L.RegFunction("LoadHomeCoordinateTableData", LoadHomeCoordinateTableData);
		L.RegFunction("LoadHomePirateTableData", LoadHomePirateTableData);
		L.RegFunction("LoadInforTipsTableData", LoadInforTipsTableData);
		L.RegFunction("LoadInstanceTableData", LoadInstanceTableData);
		L.RegFunction("LoadInstanceInformTableData", LoadInstanceInformTableData);
		L.RegFunction("LoadInterAnimaTableData", LoadInterAnimaTableData);
		L.RegFunction("LoadInvestigateScheAwardTableData", LoadInvestigateScheAwardTableData);
		L.RegFunction("LoadInvestigateTaskTableData", LoadInvestigateTaskTableData);
		L.RegFunction("LoadItemTableData", LoadItemTableData);
		// The digit is part of the table's name and must appear the same way in all three blocks.
		L.RegFunction("LoadLanguage0TableData", LoadLanguage0TableData);
		L.RegFunction("LoadLearnSkillTableData", LoadLearnSkillTableData);
		L.RegFunction("LoadLightRefractTableData", LoadLightRefractTableData);
		L.RegFunction("LoadMailTableData", LoadMailTableData);
		L.RegFunction("LoadMainPanelButtonTableData", LoadMainPanelButtonTableData);
		L.RegFunction("LoadMainPetEventTableData", LoadMainPetEventTableData);
		L.RegFunction("LoadMakeTableData", LoadMakeTableData);
		L.RegFunction("LoadMallTableData", LoadMallTableData);
		L.RegFunction("LoadMapPathTableData", LoadMapPathTableData);
		L.RegFunction("LoadMilitaryTitleTableData", LoadMilitaryTitleTableData);
		L.RegFunction("LoadMultiExchangeTableData", LoadMultiExchangeTableData);
		L.RegFunction("LoadNpcTableData", LoadNpcTableData);
		L.RegFunction("LoadNpcUITableData", LoadNpcUITableData);
		L.RegFunction("LoadNpcWalkRectTableData", LoadNpcWalkRectTableData);
		L.RegFunction("LoadPanelStateTableData", LoadPanelStateTableData);
		L.RegFunction("LoadPetTableData", LoadPetTableData);
		L.RegFunction("LoadPetAssignAttrTableData", LoadPetAssignAttrTableData);
		L.RegFunction("LoadPetChallengeTableData", LoadPetChallengeTableData);
		// Capitalisation differs between similar names here (Petegg, Petfood, Petskin next to
		// PetFuse and PetItem). Lua lookups are case-sensitive, so script calls must match these
		// strings exactly.
		L.RegFunction("LoadPeteggTableData", LoadPeteggTableData);
		L.RegFunction("LoadPetfoodTableData", LoadPetfoodTableData);
		L.RegFunction("LoadPetFuseTableData", LoadPetFuseTableData);
		L.RegFunction("LoadPetItemTableData", LoadPetItemTableData);
		L.RegFunction("LoadPetNatureTableData", LoadPetNatureTableData);
		L.RegFunction("LoadPetskinTableData", LoadPetskinTableData);
		L.RegFunction("LoadPetTalentTableData", LoadPetTalentTableData);
		L.RegFunction("LoadPlanetManualTableData", LoadPlanetManualTableData);
		L.RegFunction("LoadProcessTypeTableData", LoadProcessTypeTableData);
		L.RegFunction("LoadPveBossTableData", LoadPveBossTableData);
		L.RegFunction("LoadQuestionandanswerTableData", LoadQuestionandanswerTableData);
		L.RegFunction("LoadRedDotTableData", LoadRedDotTableData);
		L.RegFunction("LoadSceneBossTableData", LoadSceneBossTableData);
		L.RegFunction("LoadSceneBossAwardTableData", LoadSceneBossAwardTableData);
		L.RegFunction("LoadSceneStatusTableData", LoadSceneStatusTableData);
		L.RegFunction("LoadSceneTimeTableData", LoadSceneTimeTableData);
		L.RegFunction("LoadSeedTableData", LoadSeedTableData);
		L.RegFunction("LoadSeerColorTableData", LoadSeerColorTableData);
		L.RegFunction("LoadSeerheadTableData", LoadSeerheadTableData);
		L.RegFunction("LoadServerListTableData", LoadServerListTableData);
		L.RegFunction("LoadSevenDayAwardTableData", LoadSevenDayAwardTableData);
		L.RegFunction("LoadShareTableData", LoadShareTableData);
		L.RegFunction("LoadShopTableData", LoadShopTableData);
		L.RegFunction("LoadSignInTableData", LoadSignInTableData);
		L.RegFunction("LoadSkillTableData", LoadSkillTableData);
		L.RegFunction("LoadSoundPlayTableData", LoadSoundPlayTableData);
		// AlderelChallenge sits here, between SoundPlay and StarEnergy, in all three blocks rather
		// than under A; look for it in this position when comparing the blocks.
		L.RegFunction("LoadAlderelChallengeTableData", LoadAlderelChallengeTableData);
		L.RegFunction("LoadStarEnergyTableData", LoadStarEnergyTableData);
		L.RegFunction("LoadSubmitMaterialsTableData", LoadSubmitMaterialsTableData);
		L.RegFunction("LoadSuitTableData", LoadSuitTableData);
		// The capitals in this name are part of the exposed identifier and must match in all three
		// blocks.
		L.RegFunction("LoadSuperNONOTableData", LoadSuperNONOTableData);
		L.RegFunction("LoadSurfaceTableData", LoadSurfaceTableData);
		L.RegFunction("LoadSystemInformTableData", LoadSystemInformTableData);
		L.RegFunction("LoadTalkTableData", LoadTalkTableData);
		L.RegFunction("LoadTaskAwardTableData", LoadTaskAwardTableData);
		L.RegFunction("LoadTaskBossTableData", LoadTaskBossTableData);
		L.RegFunction("LoadTimerRuleTableData", LoadTimerRuleTableData);
		L.RegFunction("LoadTopPVPTableData", LoadTopPVPTableData);
		L.RegFunction("LoadVehicleTableData", LoadVehicleTableData);
		// Whole-table accessors, in the same order as the loaders above. Each returns the full row
		// list of one table to Lua. Keeping the three blocks in the same order makes a missing
		// entry easy to spot.
		L.RegFunction("GetActivityAttrTimeDataList", GetActivityAttrTimeDataList);
		L.RegFunction("GetActivityCondActionDataList", GetActivityCondActionDataList);
		L.RegFunction("GetActivityDealDataList", GetActivityDealDataList);
		L.RegFunction("GetActivitySetPanelDataList", GetActivitySetPanelDataList);
		L.RegFunction("GetActivityTimeDataList", GetActivityTimeDataList);
		L.RegFunction("GetAffectBuffDataList", GetAffectBuffDataList);
		L.RegFunction("GetAiDataList", GetAiDataList);
		L.RegFunction("GetAiInterAnimaDataList", GetAiInterAnimaDataList);
		L.RegFunction("GetAttributeClientDataList", GetAttributeClientDataList);
		L.RegFunction("GetAutoCollectionDataList", GetAutoCollectionDataList);
		L.RegFunction("GetBaseActionDataList", GetBaseActionDataList);
		L.RegFunction("GetBaseConditionDataList", GetBaseConditionDataList);
		L.RegFunction("GetChapterOptionDataList", GetChapterOptionDataList);
		L.RegFunction("GetClickNpcDataList", GetClickNpcDataList);
		L.RegFunction("GetConditionsDataList", GetConditionsDataList);
		L.RegFunction("GetConvertDataList", GetConvertDataList);
		L.RegFunction("GetCurrencyDataList", GetCurrencyDataList);
		L.RegFunction("GetDailyTaskDataList", GetDailyTaskDataList);
		L.RegFunction("GetDamageDataList", GetDamageDataList);
		L.RegFunction("GetDeviceDataList", GetDeviceDataList);
		L.RegFunction("GetDropDataList", GetDropDataList);
		L.RegFunction("GetEffectDataList", GetEffectDataList);
		L.RegFunction("GetElemTypesDataList", GetElemTypesDataList);
		L.RegFunction("GetExchangeDataList", GetExchangeDataList);
		L.RegFunction("GetFightOpTypesDataList", GetFightOpTypesDataList);
		L.RegFunction("GetFightRelationDataList", GetFightRelationDataList);
		L.RegFunction("GetFishDataList", GetFishDataList);
		L.RegFunction("GetGamesDataList", GetGamesDataList);
		L.RegFunction("GetGameWelfareDataList", GetGameWelfareDataList);
		L.RegFunction("GetGlobalSetDataList", GetGlobalSetDataList);
		L.RegFunction("GetHomeCoordinateDataList", GetHomeCoordinateDataList);
		L.RegFunction("GetHomePirateDataList", GetHomePirateDataList);
		L.RegFunction("GetInforTipsDataList", GetInforTipsDataList);
		L.RegFunction("GetInstanceDataList", GetInstanceDataList);
		L.RegFunction("GetInstanceInformDataList", GetInstanceInformDataList);
		L.RegFunction("GetInterAnimaDataList", GetInterAnimaDataList);
		L.RegFunction("GetInvestigateScheAwardDataList", GetInvestigateScheAwardDataList);
		L.RegFunction("GetInvestigateTaskDataList", GetInvestigateTaskDataList);
		L.RegFunction("GetItemDataList", GetItemDataList);
		L.RegFunction("GetLanguage0DataList", GetLanguage0DataList);
		L.RegFunction("GetLearnSkillDataList", GetLearnSkillDataList);
		L.RegFunction("GetLightRefractDataList", GetLightRefractDataList);
		L.RegFunction("GetMailDataList", GetMailDataList);
		L.RegFunction("GetMainPanelButtonDataList", GetMainPanelButtonDataList);
		L.RegFunction("GetMainPetEventDataList", GetMainPetEventDataList);
		L.RegFunction("GetMakeDataList", GetMakeDataList);
		L.RegFunction("GetMallDataList", GetMallDataList);
		L.RegFunction("GetMapPathDataList", GetMapPathDataList);
		L.RegFunction("GetMilitaryTitleDataList", GetMilitaryTitleDataList);
		L.RegFunction("GetMultiExchangeDataList", GetMultiExchangeDataList);
		L.RegFunction("GetNpcDataList", GetNpcDataList);
		L.RegFunction("GetNpcUIDataList", GetNpcUIDataList);
		L.RegFunction("GetNpcWalkRectDataList", GetNpcWalkRectDataList);
		L.RegFunction("GetPanelStateDataList", GetPanelStateDataList);
		L.RegFunction("GetPetDataList", GetPetDataList);
		L.RegFunction("GetPetAssignAttrDataList", GetPetAssignAttrDataList);
		L.RegFunction("GetPetChallengeDataList", GetPetChallengeDataList);
		L.RegFunction("GetPeteggDataList", GetPeteggDataList);
		L.RegFunction("GetPetfoodDataList", GetPetfoodDataList);
		L.RegFunction("GetPetFuseDataList", GetPetFuseDataList);
		L.RegFunction("GetPetItemDataList", GetPetItemDataList);
		L.RegFunction("GetPetNatureDataList", GetPetNatureDataList);
		L.RegFunction("GetPetskinDataList", GetPetskinDataList);
		L.RegFunction("GetPetTalentDataList", GetPetTalentDataList);
		L.RegFunction("GetPlanetManualDataList", GetPlanetManualDataList);
		L.RegFunction("GetProcessTypeDataList", GetProcessTypeDataList);
		L.RegFunction("GetPveBossDataList", GetPveBossDataList);
		L.RegFunction("GetQuestionandanswerDataList", GetQuestionandanswerDataList);
		L.RegFunction("GetRedDotDataList", GetRedDotDataList);
		L.RegFunction("GetSceneBossDataList", GetSceneBossDataList);
		L.RegFunction("GetSceneBossAwardDataList", GetSceneBossAwardDataList);
		L.RegFunction("GetSceneStatusDataList", GetSceneStatusDataList);
		L.RegFunction("GetSceneTimeDataList", GetSceneTimeDataList);
		L.RegFunction("GetSeedDataList", GetSeedDataList);
		L.RegFunction("GetSeerColorDataList", GetSeerColorDataList);
		L.RegFunction("GetSeerheadDataList", GetSeerheadDataList);
		L.RegFunction("GetServerListDataList", GetServerListDataList);
		L.RegFunction("GetSevenDayAwardDataList", GetSevenDayAwardDataList);
		L.RegFunction("GetShareDataList", GetShareDataList);
		L.RegFunction("GetShopDataList", GetShopDataList);
		L.RegFunction("GetSignInDataList", GetSignInDataList);
		L.RegFunction("GetSkillDataList", GetSkillDataList);
		L.RegFunction("GetSoundPlayDataList", GetSoundPlayDataList);
		L.RegFunction("GetAlderelChallengeDataList", GetAlderelChallengeDataList);
		L.RegFunction("GetStarEnergyDataList", GetStarEnergyDataList);
		L.RegFunction("GetSubmitMaterialsDataList", GetSubmitMaterialsDataList);
		L.RegFunction("GetSuitDataList", GetSuitDataList);
		L.RegFunction("GetSuperNONODataList", GetSuperNONODataList);
		L.RegFunction("GetSurfaceDataList", GetSurfaceDataList);
		L.RegFunction("GetSystemInformDataList", GetSystemInformDataList);
		L.RegFunction("GetTalkDataList", GetTalkDataList);
		L.RegFunction("GetTaskAwardDataList", GetTaskAwardDataList);
		L.RegFunction("GetTaskBossDataList", GetTaskBossDataList);
		L.RegFunction("GetTimerRuleDataList", GetTimerRuleDataList);
		L.RegFunction("GetTopPVPDataList", GetTopPVPDataList);
		L.RegFunction("GetVehicleDataList", GetVehicleDataList);
		// Single-row lookups, in the same table order again. Each takes a key from Lua and returns
		// the matching row of one table. What comes back for a missing key, or for a table that
		// has not been loaded, depends on the wrapped methods.
		L.RegFunction("GetActivityAttrTimeDataByKey", GetActivityAttrTimeDataByKey);
		L.RegFunction("GetActivityCondActionDataByKey", GetActivityCondActionDataByKey);
		L.RegFunction("GetActivityDealDataByKey", GetActivityDealDataByKey);
		L.RegFunction("GetActivitySetPanelDataByKey", GetActivitySetPanelDataByKey);
		L.RegFunction("GetActivityTimeDataByKey", GetActivityTimeDataByKey);
		L.RegFunction("GetAffectBuffDataByKey", GetAffectBuffDataByKey);
		L.RegFunction("GetAiDataByKey", GetAiDataByKey);
		L.RegFunction("GetAiInterAnimaDataByKey", GetAiInterAnimaDataByKey);
		L.RegFunction("GetAttributeClientDataByKey", GetAttributeClientDataByKey);
		L.RegFunction("GetAutoCollectionDataByKey", GetAutoCollectionDataByKey);
		L.RegFunction("GetBaseActionDataByKey", GetBaseActionDataByKey);
		L.RegFunction("GetBaseConditionDataByKey", GetBaseConditionDataByKey);
		L.RegFunction("GetChapterOptionDataByKey", GetChapterOptionDataByKey);
		L.RegFunction("GetClickNpcDataByKey", GetClickNpcDataByKey);
		L.RegFunction("GetConditionsDataByKey", GetConditionsDataByKey);
		L.RegFunction("GetConvertDataByKey", GetConvertDataByKey);
		L.RegFunction("GetCurrencyDataByKey", GetCurrencyDataByKey);
		L.RegFunction("GetDailyTaskDataByKey", GetDailyTaskDataByKey);
		L.RegFunction("GetDamageDataByKey", GetDamageDataByKey);
		L.RegFunction("GetDeviceDataByKey", GetDeviceDataByKey);
		L.RegFunction("GetDropDataByKey", GetDropDataByKey);
		L.RegFunction("GetEffectDataByKey", GetEffectDataByKey);
		L.RegFunction("GetElemTypesDataByKey", GetElemTypesDataByKey);
		L.RegFunction("GetExchangeDataByKey", GetExchangeDataByKey);
		L.RegFunction("GetFightOpTypesDataByKey", GetFightOpTypesDataByKey);
		L.RegFunction("GetFightRelationDataByKey", GetFightRelationDataByKey);
		L.RegFunction("GetFishDataByKey", GetFishDataByKey);
		L.RegFunction("GetGamesDataByKey", GetGamesDataByKey);
		L.RegFunction("GetGameWelfareDataByKey", GetGameWelfareDataByKey);
		L.RegFunction("GetGlobalSetDataByKey", GetGlobalSetDataByKey);
		L.RegFunction("GetHomeCoordinateDataByKey", GetHomeCoordinateDataByKey);
		L.RegFunction("GetHomePirateDataByKey", GetHomePirateDataByKey);
		L.RegFunction("GetInforTipsDataByKey", GetInforTipsDataByKey);
		L.RegFunction("GetInstanceDataByKey", GetInstanceDataByKey);
		L.RegFunction("GetInstanceInformDataByKey", GetInstanceInformDataByKey);
		L.RegFunction("GetInterAnimaDataByKey", GetInterAnimaDataByKey);
		L.RegFunction("GetInvestigateScheAwardDataByKey", GetInvestigateScheAwardDataByKey);
		L.RegFunction("GetInvestigateTaskDataByKey", GetInvestigateTaskDataByKey);
		L.RegFunction("GetItemDataByKey", GetItemDataByKey);
		L.RegFunction("GetLanguage0DataByKey", GetLanguage0DataByKey);
		L.RegFunction("GetLearnSkillDataByKey", GetLearnSkillDataByKey);
		L.RegFunction("GetLightRefractDataByKey", GetLightRefractDataByKey);
		L.RegFunction("GetMailDataByKey", GetMailDataByKey);
		// This lookup takes a string key, not a number; its callback reads slot 2 with
		// CheckString.
		L.RegFunction("GetMainPanelButtonDataByKey", GetMainPanelButtonDataByKey);
		L.RegFunction("GetMainPetEventDataByKey", GetMainPetEventDataByKey);
		L.RegFunction("GetMakeDataByKey", GetMakeDataByKey);
		L.RegFunction("GetMallDataByKey", GetMallDataByKey);
		L.RegFunction("GetMapPathDataByKey", GetMapPathDataByKey);
		L.RegFunction("GetMilitaryTitleDataByKey", GetMilitaryTitleDataByKey);
		L.RegFunction("GetMultiExchangeDataByKey", GetMultiExchangeDataByKey);
		L.RegFunction("GetNpcDataByKey", GetNpcDataByKey);
		L.RegFunction("GetNpcUIDataByKey", GetNpcUIDataByKey);
		L.RegFunction("GetNpcWalkRectDataByKey", GetNpcWalkRectDataByKey);
		// Also keyed by a string, like MainPanelButton above.
		L.RegFunction("GetPanelStateDataByKey", GetPanelStateDataByKey);
		L.RegFunction("GetPetDataByKey", GetPetDataByKey);
		L.RegFunction("GetPetAssignAttrDataByKey", GetPetAssignAttrDataByKey);
		L.RegFunction("GetPetChallengeDataByKey", GetPetChallengeDataByKey);
		L.RegFunction("GetPeteggDataByKey", GetPeteggDataByKey);
		L.RegFunction("GetPetfoodDataByKey", GetPetfoodDataByKey);
		L.RegFunction("GetPetFuseDataByKey", GetPetFuseDataByKey);
		L.RegFunction("GetPetItemDataByKey", GetPetItemDataByKey);
		L.RegFunction("GetPetNatureDataByKey", GetPetNatureDataByKey);
		L.RegFunction("GetPetskinDataByKey", GetPetskinDataByKey);
		L.RegFunction("GetPetTalentDataByKey", GetPetTalentDataByKey);
		L.RegFunction("GetPlanetManualDataByKey", GetPlanetManualDataByKey);
		L.RegFunction("GetProcessTypeDataByKey", GetProcessTypeDataByKey);
		L.RegFunction("GetPveBossDataByKey", GetPveBossDataByKey);
		// Takes two numeric keys, so a Lua call passes three values counting the manager.
		L.RegFunction("GetQuestionandanswerDataByKey", GetQuestionandanswerDataByKey);
		L.RegFunction("GetRedDotDataByKey", GetRedDotDataByKey);
		L.RegFunction("GetSceneBossDataByKey", GetSceneBossDataByKey);
		L.RegFunction("GetSceneBossAwardDataByKey", GetSceneBossAwardDataByKey);
		L.RegFunction("GetSceneStatusDataByKey", GetSceneStatusDataByKey);
		L.RegFunction("GetSceneTimeDataByKey", GetSceneTimeDataByKey);
		L.RegFunction("GetSeedDataByKey", GetSeedDataByKey);
		L.RegFunction("GetSeerColorDataByKey", GetSeerColorDataByKey);
		L.RegFunction("GetSeerheadDataByKey", GetSeerheadDataByKey);
		L.RegFunction("GetServerListDataByKey", GetServerListDataByKey);
		L.RegFunction("GetSevenDayAwardDataByKey", GetSevenDayAwardDataByKey);
		L.RegFunction("GetShareDataByKey", GetShareDataByKey);
		L.RegFunction("GetShopDataByKey", GetShopDataByKey);
		L.RegFunction("GetSignInDataByKey", GetSignInDataByKey);
		L.RegFunction("GetSkillDataByKey", GetSkillDataByKey);
		L.RegFunction("GetSoundPlayDataByKey", GetSoundPlayDataByKey);
		L.RegFunction("GetAlderelChallengeDataByKey", GetAlderelChallengeDataByKey);
		L.RegFunction("GetStarEnergyDataByKey", GetStarEnergyDataByKey);
		L.RegFunction("GetSubmitMaterialsDataByKey", GetSubmitMaterialsDataByKey);
		L.RegFunction("GetSuitDataByKey", GetSuitDataByKey);
		L.RegFunction("GetSuperNONODataByKey", GetSuperNONODataByKey);
		L.RegFunction("GetSurfaceDataByKey", GetSurfaceDataByKey);
		L.RegFunction("GetSystemInformDataByKey", GetSystemInformDataByKey);
		L.RegFunction("GetTalkDataByKey", GetTalkDataByKey);
		L.RegFunction("GetTaskAwardDataByKey", GetTaskAwardDataByKey);
		L.RegFunction("GetTaskBossDataByKey", GetTaskBossDataByKey);
		L.RegFunction("GetTimerRuleDataByKey", GetTimerRuleDataByKey);
		L.RegFunction("GetTopPVPDataByKey", GetTopPVPDataByKey);
		L.RegFunction("GetVehicleDataByKey", GetVehicleDataByKey);
		// Sets the Lua __tostring metamethod, so calling tostring() on the manager from a script
		// gives text from the standard ToLua helper instead of a raw userdata address.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Getter only: the setter is null, so scripts can read TableLoadCallBacks but cannot
		// assign a new value to the field. Changes have to be made to the object it returns, not
		// by replacing it from Lua.
		L.RegVar("TableLoadCallBacks", get_TableLoadCallBacks, null);
		// Closes the scope opened by BeginClass. It must stay the last call, or entries placed
		// after it end up outside this class.
		L.EndClass();
	}

	/// <summary>
	/// Called with dot syntax, TableManager.GetInstance(), since it expects no arguments; a colon
	/// call would pass the class table as an argument and fail the zero-count check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetInstance(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			DataManager.TableManager o = DataManager.TableManager.GetInstance();
			// Pushes the returned manager as userdata; scripts pass this object back as slot 1 of
			// every other call in this class.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// Any managed exception, including a failed count check, becomes a Lua error through
			// toluaL_exception.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The general loader takes a string in slot 2, where each per-table loader below takes a byte
	/// buffer instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadTableData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.LoadTableData(arg0);
			// Returns no values to Lua; the effect of loading is seen only through the getters.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua calls this as tm:LoadActivityAttrTimeTableData(data); the colon puts the manager in slot
	/// 1 and the data in slot 2, matching the count of two checked below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadActivityAttrTimeTableData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			// The ActivityAttrTime table arrives as a byte buffer read from slot 2, normally a Lua
			// string holding the file contents, since Lua strings can carry arbitrary bytes.
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.LoadActivityAttrTimeTableData(arg0);
			// Returns 0, so the Lua call yields no value; scripts see the ActivityAttrTime rows
			// only through GetActivityAttrTimeDataList or GetActivityAttrTimeDataByKey afterwards.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadActivityCondActionTableData(IntPtr L)
	{
		try
		{
			// Exactly two stack values are allowed. A dot call supplies only the data and an extra
			// argument makes three; both fail here before any ActivityCondAction data is loaded.
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.LoadActivityCondActionTableData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadActivityDealTableData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			// Slot 2 holds the ActivityDeal table bytes; ToLua raises an argument error when the
			// value there cannot be read as a byte buffer.
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.LoadActivityDealTableData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadActivitySetPanelTableData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.LoadActivitySetPanelTableData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			// If loading the ActivitySetPanel data throws, the exception is raised in the calling
			// script as a Lua error, which a pcall around the call can catch.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadActivityTimeTableData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.LoadActivityTimeTableData(arg0);
			// No value is pushed for ActivityTime; a script that needs the result reads it back
			// through the ActivityTime getters.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// MonoPInvokeCallback marks this static method as a native-callable Lua C function, which AOT
	/// builds need in order to create an entry point for the AffectBuff loader.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadAffectBuffTableData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.LoadAffectBuffTableData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadAiTableData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Slot 1 must be a TableManager userdata; CheckObject raises a Lua error for nil or
			// any other object, so a wrong receiver never reaches LoadAiTableData.
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.LoadAiTableData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadAiInterAnimaTableData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			// The AiInterAnima data is read from slot 2 as bytes, so a script passes the raw table
			// file as a Lua string.
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.LoadAiInterAnimaTableData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadAttributeClientTableData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.LoadAttributeClientTableData(arg0);
			// Returns 0 to Lua; AttributeClient rows become visible only through
			// GetAttributeClientDataList or GetAttributeClientDataByKey.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadAutoCollectionTableData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.LoadAutoCollectionTableData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			// A failure while loading AutoCollection data is raised as a Lua error in the calling
			// script rather than returned as a value.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadBaseActionTableData(IntPtr L)
	{
		try
		{
			// Two values exactly: the manager from the colon call and the BaseAction bytes; any
			// other count fails here before the manager is read.
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.LoadBaseActionTableData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Scripts call tm:LoadBaseConditionTableData(data); with a dot instead of the colon, slot 1
	/// would hold the data and the count check would reject the single argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadBaseConditionTableData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.LoadBaseConditionTableData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadChapterOptionTableData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			// ChapterOption table bytes come from slot 2 as a byte buffer, the same form every
			// per-table loader in this class expects.
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.LoadChapterOptionTableData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadClickNpcTableData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.LoadClickNpcTableData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			// An exception from LoadClickNpcTableData reaches the script as a Lua error through
			// toluaL_exception, so a pcall can catch it.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadConditionsTableData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.LoadConditionsTableData(arg0);
			// Nothing is returned for Conditions; the loaded rows are read later through the
			// Conditions getters.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadConvertTableData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// CheckObject rejects anything in slot 1 that is not a TableManager, so the Convert
			// loader only ever runs on the manager passed by the script.
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.LoadConvertTableData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadCurrencyTableData(IntPtr L)
	{
		try
		{
			// Currency loading needs exactly the manager and the data; a missing or extra argument
			// fails this check.
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.LoadCurrencyTableData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadDailyTaskTableData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			// The DailyTask table is passed as bytes in slot 2, normally the Lua string a script
			// read from the table file.
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.LoadDailyTaskTableData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadDamageTableData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.LoadDamageTableData(arg0);
			// Returns 0, so the Damage load gives the Lua caller no value; GetDamageDataList or
			// GetDamageDataByKey show the result.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadDeviceTableData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.LoadDeviceTableData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			// If the Device bytes fail to load, the exception becomes a Lua error in the script
			// instead of escaping as a managed exception.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loads the Drop table from a byte buffer; Lua calls it as tm:LoadDropTableData(data) so the
	/// manager lands in slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadDropTableData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.LoadDropTableData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadEffectTableData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Slot 1 is checked as a TableManager before the Effect bytes are read, so a nil
			// receiver fails with a Lua error.
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.LoadEffectTableData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadElemTypesTableData(IntPtr L)
	{
		try
		{
			// Two arguments exactly for the ElemTypes loader; the count is checked before anything
			// else runs.
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.LoadElemTypesTableData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadExchangeTableData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			// The Exchange table data is read from slot 2 as a byte array.
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.LoadExchangeTableData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadFightOpTypesTableData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.LoadFightOpTypesTableData(arg0);
			// Returns no value; the FightOpTypes rows are available afterwards through its list
			// and key getters.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadFightRelationTableData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.LoadFightRelationTableData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			// A FightRelation load failure is raised as a Lua error in the calling script, which
			// pcall can catch.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute gives AOT builds a native entry point for this Fish
	/// loader, which native Lua calls as a C function.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadFishTableData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.LoadFishTableData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadGamesTableData(IntPtr L)
	{
		try
		{
			// The Games loader accepts exactly two stack values, the manager and the data; other
			// counts fail here.
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.LoadGamesTableData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadGameWelfareTableData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			// GameWelfare bytes are taken from slot 2; a value ToLua cannot read as a byte buffer
			// raises an argument error.
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.LoadGameWelfareTableData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadGlobalSetTableData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.LoadGlobalSetTableData(arg0);
			// Returns 0, so the Lua call yields nothing; GlobalSet rows are read back through
			// GetGlobalSetDataList or GetGlobalSetDataByKey.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadHomeCoordinateTableData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.LoadHomeCoordinateTableData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			// Exceptions while loading HomeCoordinate data become a Lua error through
			// toluaL_exception.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadHomePirateTableData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Slot 1 must hold the TableManager; nil or another object raises a Lua error before
			// LoadHomePirateTableData runs.
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.LoadHomePirateTableData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Called as tm:LoadInforTipsTableData(data); the colon supplies the manager as slot 1 and the
	/// table bytes follow in slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadInforTipsTableData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.LoadInforTipsTableData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadInstanceTableData(IntPtr L)
	{
		try
		{
			// Exactly two values for the Instance loader; a dot call leaves one and fails here.
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.LoadInstanceTableData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadInstanceInformTableData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			// InstanceInform data arrives in slot 2 as a byte buffer, normally a Lua string with
			// the table file contents.
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.LoadInstanceInformTableData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadInterAnimaTableData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.LoadInterAnimaTableData(arg0);
			// No return value for InterAnima; scripts check the loaded rows through the InterAnima
			// getters.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadInvestigateScheAwardTableData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.LoadInvestigateScheAwardTableData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			// If the InvestigateScheAward data fails to load, the script receives a Lua error
			// instead of a result.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadInvestigateTaskTableData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// CheckObject confirms slot 1 is a TableManager before the InvestigateTask bytes are
			// read.
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.LoadInvestigateTaskTableData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadItemTableData(IntPtr L)
	{
		try
		{
			// The Item loader expects the manager and the data, no more and no fewer.
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.LoadItemTableData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadLanguage0TableData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			// The Language0 table bytes are read from slot 2; the digit in the name belongs to the
			// Lua-side method name as well.
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.LoadLanguage0TableData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadLearnSkillTableData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.LoadLearnSkillTableData(arg0);
			// Returns 0; LearnSkill rows are read afterwards through GetLearnSkillDataList or
			// GetLearnSkillDataByKey.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadLightRefractTableData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.LoadLightRefractTableData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			// A LightRefract load failure is raised in the script as a Lua error, which pcall can
			// catch.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Loads the Mail table; Lua calls tm:LoadMailTableData(data) so the manager sits in slot 1 and
	/// the bytes in slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadMailTableData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.LoadMailTableData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadMainPanelButtonTableData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			// MainPanelButton bytes come from slot 2; rows of this table are later looked up by a
			// string key, unlike most tables here.
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.LoadMainPanelButtonTableData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadMainPetEventTableData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.LoadMainPetEventTableData(arg0);
			// Nothing is pushed for MainPetEvent, so the Lua call yields no value.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadMakeTableData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.LoadMakeTableData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			// Exceptions from loading Make data become a Lua error in the calling script.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadMallTableData(IntPtr L)
	{
		try
		{
			// The Mall loader takes exactly two stack values, the manager and the data bytes.
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.LoadMallTableData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns every ActivityAttrTime row at once and takes no key; GetActivityAttrTimeDataByKey is
	/// the single-row counterpart.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetActivityAttrTimeDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.ActivityAttrTimeItem[] o = obj.GetActivityAttrTimeDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetActivityCondActionDataList(IntPtr L)
	{
		try
		{
			// Only the manager is expected; tm:GetActivityCondActionDataList() passes exactly one
			// value, while any argument inside the parentheses makes two and fails here.
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.ActivityCondActionItem[] o = obj.GetActivityCondActionDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetActivityDealDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Slot 1 must hold the TableManager; a dot call leaves the stack empty and is already
			// rejected by the count check above.
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.ActivityDealItem[] o = obj.GetActivityDealDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetActivitySetPanelDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			// o has the ActivitySetPanelItem array type returned by the manager; a change to that
			// row class changes this declaration with it.
			DataManager.ActivitySetPanelItem[] o = obj.GetActivitySetPanelDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetActivityTimeDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.ActivityTimeItem[] o = obj.GetActivityTimeDataList();
			// ToLua.Push's array overload hands the ActivityTimeItem[] to Lua as a managed array
			// object, not as a converted Lua table.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAffectBuffDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.AffectBuffItem[] o = obj.GetAffectBuffDataList();
			ToLua.Push(L, o);
			// One value goes back to Lua: the whole AffectBuffItem array, with no filtering or
			// sorting done in this callback.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAiDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.AiItem[] o = obj.GetAiDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// A failure inside GetAiDataList is raised in the script as a Lua error instead of
			// returning a value.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Whole-table accessor for AiInterAnima; it takes no key and returns all rows as one array.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAiInterAnimaDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.AiInterAnimaItem[] o = obj.GetAiInterAnimaDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAttributeClientDataList(IntPtr L)
	{
		try
		{
			// One stack value only, the manager from tm:GetAttributeClientDataList(); any other
			// count fails before the list is read.
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.AttributeClientItem[] o = obj.GetAttributeClientDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAutoCollectionDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckObject rejects a slot 1 that is not a TableManager, so the AutoCollection list
			// is always read from the manager the script passed.
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.AutoCollectionItem[] o = obj.GetAutoCollectionDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetBaseActionDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			// The BaseActionItem array from the manager is held in o only long enough to push it.
			DataManager.BaseActionItem[] o = obj.GetBaseActionDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetBaseConditionDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.BaseConditionItem[] o = obj.GetBaseConditionDataList();
			// The BaseConditionItem[] is pushed through ToLua's array overload, so Lua sees a
			// managed array rather than a Lua table.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetChapterOptionDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.ChapterOptionItem[] o = obj.GetChapterOptionDataList();
			ToLua.Push(L, o);
			// Exactly one result is returned: the ChapterOption row array.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClickNpcDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.ClickNpcItem[] o = obj.GetClickNpcDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// Exceptions from GetClickNpcDataList become a Lua error through toluaL_exception.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Gives Lua the full Conditions table as an array; GetConditionsDataByKey fetches a single row
	/// instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetConditionsDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.ConditionsItem[] o = obj.GetConditionsDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetConvertDataList(IntPtr L)
	{
		try
		{
			// The Convert list takes no arguments beyond the manager itself.
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.ConvertItem[] o = obj.GetConvertDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCurrencyDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Slot 1 is checked as a TableManager before GetCurrencyDataList runs; a nil receiver
			// raises a Lua error.
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.CurrencyItem[] o = obj.GetCurrencyDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDailyTaskDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			// o is typed as the DailyTaskItem array that GetDailyTaskDataList returns.
			DataManager.DailyTaskItem[] o = obj.GetDailyTaskDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDamageDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.DamageItem[] o = obj.GetDamageDataList();
			// The DamageItem[] goes to Lua through the array overload of ToLua.Push.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDeviceDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.DeviceItem[] o = obj.GetDeviceDataList();
			ToLua.Push(L, o);
			// Returns 1: the DeviceItem array is the only value the Lua call yields.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDropDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.DropItem[] o = obj.GetDropDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// A failure reading the Drop list reaches the script as a Lua error that pcall can
			// catch.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns all Effect rows in one call and needs no key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEffectDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.EffectItem[] o = obj.GetEffectDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetElemTypesDataList(IntPtr L)
	{
		try
		{
			// Called as tm:GetElemTypesDataList(), which puts exactly one value on the stack;
			// extra arguments fail here.
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.ElemTypesItem[] o = obj.GetElemTypesDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetExchangeDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckObject confirms slot 1 is the TableManager before the Exchange list is
			// requested.
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.ExchangeItem[] o = obj.GetExchangeDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFightOpTypesDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			// The FightOpTypesItem array returned by the manager is what gets pushed below.
			DataManager.FightOpTypesItem[] o = obj.GetFightOpTypesDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFightRelationDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.FightRelationItem[] o = obj.GetFightRelationDataList();
			// ToLua.Push wraps the FightRelationItem[] as a managed array for Lua.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFishDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.FishItem[] o = obj.GetFishDataList();
			ToLua.Push(L, o);
			// One result, the full Fish array, with no filtering in this callback.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGamesDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.GamesItem[] o = obj.GetGamesDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// An exception while getting the Games list is raised as a Lua error in the calling
			// script.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Whole-table accessor for GameWelfare; the key lookup for single rows is
	/// GetGameWelfareDataByKey.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGameWelfareDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.GameWelfareItem[] o = obj.GetGameWelfareDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGlobalSetDataList(IntPtr L)
	{
		try
		{
			// GlobalSet list takes no arguments besides the manager; any count other than one
			// fails.
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.GlobalSetItem[] o = obj.GetGlobalSetDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHomeCoordinateDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Slot 1 must be the TableManager, or CheckObject raises a Lua error before the
			// HomeCoordinate list is read.
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.HomeCoordinateItem[] o = obj.GetHomeCoordinateDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHomePirateDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			// o is typed as the HomePirateItem array returned by the manager.
			DataManager.HomePirateItem[] o = obj.GetHomePirateDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetInforTipsDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.InforTipsItem[] o = obj.GetInforTipsDataList();
			// The InforTipsItem[] reaches Lua through ToLua's array push, not as a Lua table.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetInstanceDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.InstanceItem[] o = obj.GetInstanceDataList();
			ToLua.Push(L, o);
			// Returns exactly one value, the Instance row array.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetInstanceInformDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.InstanceInformItem[] o = obj.GetInstanceInformDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// A failure in GetInstanceInformDataList becomes a Lua error for the script.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns every InterAnima row at once; no key is read from the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetInterAnimaDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.InterAnimaItem[] o = obj.GetInterAnimaDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetInvestigateScheAwardDataList(IntPtr L)
	{
		try
		{
			// The InvestigateScheAward list needs only the manager; passing an argument makes the
			// count two and fails.
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.InvestigateScheAwardItem[] o = obj.GetInvestigateScheAwardDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetInvestigateTaskDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckObject rejects nil or a non-TableManager in slot 1 before the InvestigateTask
			// list is read.
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.InvestigateTaskItem[] o = obj.GetInvestigateTaskDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetItemDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			// o holds the ItemItem array; the doubled word comes from the table name Item plus the
			// Item suffix.
			DataManager.ItemItem[] o = obj.GetItemDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLanguage0DataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.Language0Item[] o = obj.GetLanguage0DataList();
			// The Language0Item[] is pushed as a managed array through ToLua.Push.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLearnSkillDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.LearnSkillItem[] o = obj.GetLearnSkillDataList();
			ToLua.Push(L, o);
			// One result goes back: the full LearnSkill row array.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLightRefractDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.LightRefractItem[] o = obj.GetLightRefractDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// Errors from GetLightRefractDataList are raised in the script as Lua errors.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Whole-table accessor for Mail; GetMailDataByKey returns a single row instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMailDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.MailItem[] o = obj.GetMailDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMainPanelButtonDataList(IntPtr L)
	{
		try
		{
			// Only the manager is expected for the MainPanelButton list; any extra argument fails
			// this check.
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.MainPanelButtonItem[] o = obj.GetMainPanelButtonDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMainPetEventDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Slot 1 is verified as a TableManager before the MainPetEvent list is requested.
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.MainPetEventItem[] o = obj.GetMainPetEventDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMakeDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			// o is typed as the MakeItem array returned by GetMakeDataList.
			DataManager.MakeItem[] o = obj.GetMakeDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMallDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.MallItem[] o = obj.GetMallDataList();
			// ToLua.Push's array overload passes the MallItem[] to Lua as a managed array object.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMapPathDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.MapPathItem[] o = obj.GetMapPathDataList();
			ToLua.Push(L, o);
			// Returns 1: the MapPath row array is the only value pushed.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMilitaryTitleDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.MilitaryTitleItem[] o = obj.GetMilitaryTitleDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// A failure reading the MilitaryTitle list reaches the script as a Lua error.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns all MultiExchange rows at once and needs no key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMultiExchangeDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.MultiExchangeItem[] o = obj.GetMultiExchangeDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetNpcDataList(IntPtr L)
	{
		try
		{
			// Called as tm:GetNpcDataList(); any count other than one value fails here.
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.NpcItem[] o = obj.GetNpcDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetNpcUIDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckObject makes sure slot 1 is the TableManager before the NpcUI list is read.
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.NpcUIItem[] o = obj.GetNpcUIDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetNpcWalkRectDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			// o holds the NpcWalkRectItem array exactly as the manager returns it.
			DataManager.NpcWalkRectItem[] o = obj.GetNpcWalkRectDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPanelStateDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.PanelStateItem[] o = obj.GetPanelStateDataList();
			// The PanelStateItem[] is pushed through ToLua's array overload; single PanelState
			// rows are looked up by string key instead.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPetDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.PetItem[] o = obj.GetPetDataList();
			ToLua.Push(L, o);
			// One value is returned, the Pet row array, unfiltered.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPetAssignAttrDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.PetAssignAttrItem[] o = obj.GetPetAssignAttrDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// Exceptions from GetPetAssignAttrDataList become a Lua error via toluaL_exception.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Whole-table accessor for PetChallenge; GetPetChallengeDataByKey returns one row.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPetChallengeDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.PetChallengeItem[] o = obj.GetPetChallengeDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPeteggDataList(IntPtr L)
	{
		try
		{
			// The Petegg list takes only the manager; note the lowercase egg in the Lua name.
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.PeteggItem[] o = obj.GetPeteggDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPetfoodDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Slot 1 must be a TableManager or CheckObject raises a Lua error before the Petfood
			// list is read.
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.PetfoodItem[] o = obj.GetPetfoodDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPetFuseDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			// o is typed as the PetFuseItem array returned by the manager.
			DataManager.PetFuseItem[] o = obj.GetPetFuseDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPetItemDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.PetItemItem[] o = obj.GetPetItemDataList();
			// The PetItemItem[] reaches Lua as a managed array through ToLua.Push.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPetNatureDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.PetNatureItem[] o = obj.GetPetNatureDataList();
			ToLua.Push(L, o);
			// Returns exactly one value, the PetNature row array.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPetskinDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.PetskinItem[] o = obj.GetPetskinDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// A failure getting the Petskin list is raised as a Lua error in the calling script.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns all PetTalent rows at once; no key is read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPetTalentDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.PetTalentItem[] o = obj.GetPetTalentDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPlanetManualDataList(IntPtr L)
	{
		try
		{
			// tm:GetPlanetManualDataList() passes one value; an argument in the parentheses fails
			// this count check.
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.PlanetManualItem[] o = obj.GetPlanetManualDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetProcessTypeDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckObject verifies slot 1 before the ProcessType list is requested.
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.ProcessTypeItem[] o = obj.GetProcessTypeDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPveBossDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			// o is typed as the PveBossItem array that the manager returns.
			DataManager.PveBossItem[] o = obj.GetPveBossDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetQuestionandanswerDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.QuestionandanswerItem[] o = obj.GetQuestionandanswerDataList();
			// The QuestionandanswerItem[] is pushed as a managed array; single rows of this table
			// need two keys.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRedDotDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.RedDotItem[] o = obj.GetRedDotDataList();
			ToLua.Push(L, o);
			// One result: the full RedDot row array.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSceneBossDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.SceneBossItem[] o = obj.GetSceneBossDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// Errors from GetSceneBossDataList are raised as Lua errors in the script.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Whole-table accessor for SceneBossAward; the single-row form is GetSceneBossAwardDataByKey.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSceneBossAwardDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.SceneBossAwardItem[] o = obj.GetSceneBossAwardDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSceneStatusDataList(IntPtr L)
	{
		try
		{
			// Only the manager is expected for the SceneStatus list; other counts fail here.
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.SceneStatusItem[] o = obj.GetSceneStatusDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSceneTimeDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Slot 1 must be the TableManager before the SceneTime list is read.
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.SceneTimeItem[] o = obj.GetSceneTimeDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSeedDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			// o holds the SeedItem array returned by GetSeedDataList.
			DataManager.SeedItem[] o = obj.GetSeedDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSeerColorDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.SeerColorItem[] o = obj.GetSeerColorDataList();
			// ToLua.Push passes the SeerColorItem[] to Lua as a managed array.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSeerheadDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.SeerheadItem[] o = obj.GetSeerheadDataList();
			ToLua.Push(L, o);
			// Returns one value, the Seerhead row array.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetServerListDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.ServerListItem[] o = obj.GetServerListDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// A failure reading the ServerList list reaches the script as a Lua error.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns every SevenDayAward row; no key is needed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSevenDayAwardDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.SevenDayAwardItem[] o = obj.GetSevenDayAwardDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetShareDataList(IntPtr L)
	{
		try
		{
			// Called as tm:GetShareDataList(); exactly one stack value is accepted.
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.ShareItem[] o = obj.GetShareDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetShopDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckObject rejects a slot 1 that is not a TableManager before the Shop list is
			// read.
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.ShopItem[] o = obj.GetShopDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSignInDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			// o is typed as the SignInItem array returned by the manager.
			DataManager.SignInItem[] o = obj.GetSignInDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSkillDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.SkillItem[] o = obj.GetSkillDataList();
			// The SkillItem[] is pushed through ToLua's array overload, not converted to a Lua
			// table.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSoundPlayDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.SoundPlayItem[] o = obj.GetSoundPlayDataList();
			ToLua.Push(L, o);
			// Returns exactly one value, the SoundPlay row array.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAlderelChallengeDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.AlderelChallengeItem[] o = obj.GetAlderelChallengeDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// Exceptions from GetAlderelChallengeDataList become a Lua error for the calling
			// script.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Whole-table accessor for StarEnergy; GetStarEnergyDataByKey returns a single row.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetStarEnergyDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.StarEnergyItem[] o = obj.GetStarEnergyDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSubmitMaterialsDataList(IntPtr L)
	{
		try
		{
			// The SubmitMaterials list takes only the manager; an extra argument fails this check.
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.SubmitMaterialsItem[] o = obj.GetSubmitMaterialsDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSuitDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Slot 1 is checked as a TableManager before the Suit list is requested.
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.SuitItem[] o = obj.GetSuitDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSuperNONODataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			// o holds the SuperNONOItem array; the capitals match the Lua-side name.
			DataManager.SuperNONOItem[] o = obj.GetSuperNONODataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSurfaceDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.SurfaceItem[] o = obj.GetSurfaceDataList();
			// ToLua.Push hands the SurfaceItem[] to Lua as a managed array object.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSystemInformDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.SystemInformItem[] o = obj.GetSystemInformDataList();
			ToLua.Push(L, o);
			// One result is returned, the SystemInform row array.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTalkDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.TalkItem[] o = obj.GetTalkDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// A failure getting the Talk list is raised as a Lua error in the script.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns all TaskAward rows at once and reads no key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTaskAwardDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.TaskAwardItem[] o = obj.GetTaskAwardDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTaskBossDataList(IntPtr L)
	{
		try
		{
			// Only the manager is expected for the TaskBoss list; any other count fails.
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.TaskBossItem[] o = obj.GetTaskBossDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTimerRuleDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckObject verifies slot 1 holds the TableManager before the TimerRule list is
			// read.
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.TimerRuleItem[] o = obj.GetTimerRuleDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTopPVPDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			// o is typed as the TopPVPItem array returned by GetTopPVPDataList.
			DataManager.TopPVPItem[] o = obj.GetTopPVPDataList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetVehicleDataList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			DataManager.VehicleItem[] o = obj.GetVehicleDataList();
			// The VehicleItem[] reaches Lua through ToLua's array push, as a managed array rather
			// than a Lua table.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Single-row lookup in the ActivityAttrTime table by a numeric key read from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetActivityAttrTimeDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.ActivityAttrTimeItem o = obj.GetActivityAttrTimeDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetActivityCondActionDataByKey(IntPtr L)
	{
		try
		{
			// Two values: the manager from a colon call and the key;
			// tm:GetActivityCondActionDataByKey(id) passes both, while a missing key fails this
			// check.
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.ActivityCondActionItem o = obj.GetActivityCondActionDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetActivityDealDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			// luaL_checknumber returns a double and the cast truncates toward zero, so an
			// ActivityDeal key of 12.9 looks up 12; a numeric string such as "12" is also
			// accepted.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.ActivityDealItem o = obj.GetActivityDealDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetActivitySetPanelDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.ActivitySetPanelItem o = obj.GetActivitySetPanelDataByKey(arg0);
			// PushObject passes the ActivitySetPanel row returned by the manager to Lua as object
			// userdata, without inspecting it.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetActivityTimeDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.ActivityTimeItem o = obj.GetActivityTimeDataByKey(arg0);
			ToLua.PushObject(L, o);
			// Exactly one value is pushed for the ActivityTime lookup, whatever the key.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAffectBuffDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.AffectBuffItem o = obj.GetAffectBuffDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// Exceptions from the key conversion or the AffectBuff lookup become a Lua error in
			// the calling script.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAiDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			// Ai keys below 0 or above 4294967295 lie outside uint, and C#'s default unchecked
			// conversion gives an unspecified value for them, so scripts pass whole ids in range.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.AiItem o = obj.GetAiDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Looks up one AiInterAnima row by a uint key taken from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAiInterAnimaDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.AiInterAnimaItem o = obj.GetAiInterAnimaDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAttributeClientDataByKey(IntPtr L)
	{
		try
		{
			// The AttributeClient lookup needs the manager and one key; a dot call or a second key
			// changes the count and fails here.
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.AttributeClientItem o = obj.GetAttributeClientDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAutoCollectionDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			// The AutoCollection key arrives as a Lua number; the double is truncated to uint, so
			// 7.5 becomes 7.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.AutoCollectionItem o = obj.GetAutoCollectionDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetBaseActionDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.BaseActionItem o = obj.GetBaseActionDataByKey(arg0);
			// The BaseAction row returned by the manager is pushed as object userdata; this
			// callback does no check on it.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetBaseConditionDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.BaseConditionItem o = obj.GetBaseConditionDataByKey(arg0);
			ToLua.PushObject(L, o);
			// Returns 1: the BaseCondition row is the only value the Lua call yields.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetChapterOptionDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.ChapterOptionItem o = obj.GetChapterOptionDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// A failure in the ChapterOption lookup is raised as a Lua error, which pcall can
			// catch.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClickNpcDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			// ClickNpc keys must be whole numbers from 0 to 4294967295; outside that range the
			// unchecked double-to-uint conversion gives an unspecified id.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.ClickNpcItem o = obj.GetClickNpcDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Single-row lookup in the Conditions table by a numeric key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetConditionsDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.ConditionsItem o = obj.GetConditionsDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetConvertDataByKey(IntPtr L)
	{
		try
		{
			// Called as tm:GetConvertDataByKey(id); anything but exactly two stack values fails
			// here.
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.ConvertItem o = obj.GetConvertDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCurrencyDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			// luaL_checknumber rejects a non-numeric slot 2 and accepts numeric strings; the
			// Currency key is then truncated toward zero, e.g. 3.99 becomes 3.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.CurrencyItem o = obj.GetCurrencyDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDailyTaskDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.DailyTaskItem o = obj.GetDailyTaskDataByKey(arg0);
			// PushObject hands Lua the DailyTask row the manager returned, as object userdata.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDamageDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.DamageItem o = obj.GetDamageDataByKey(arg0);
			ToLua.PushObject(L, o);
			// One value is pushed for every Damage lookup.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDeviceDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.DeviceItem o = obj.GetDeviceDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// Errors from reading the key or looking up the Device row become a Lua error for the
			// script.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDropDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			// Drop keys outside the uint range, such as -1, give an unspecified value under the
			// unchecked conversion, so they do not reliably select a row.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.DropItem o = obj.GetDropDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Looks up one Effect row by a numeric key from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEffectDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.EffectItem o = obj.GetEffectDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetElemTypesDataByKey(IntPtr L)
	{
		try
		{
			// Exactly two stack values for the ElemTypes lookup: the manager and the key.
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.ElemTypesItem o = obj.GetElemTypesDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetExchangeDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			// The Exchange key is read as a double and truncated to uint, so 100.6 looks up 100.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.ExchangeItem o = obj.GetExchangeDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFightOpTypesDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.FightOpTypesItem o = obj.GetFightOpTypesDataByKey(arg0);
			// The FightOpTypes row is pushed to Lua as object userdata, as returned by the
			// manager.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFightRelationDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.FightRelationItem o = obj.GetFightRelationDataByKey(arg0);
			ToLua.PushObject(L, o);
			// Returns exactly one value, the FightRelation row for the key.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFishDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.FishItem o = obj.GetFishDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// A failure in the Fish lookup is raised in the script as a Lua error.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGamesDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			// Games keys need to be whole numbers within the uint range; values outside it convert
			// to an unspecified uint.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.GamesItem o = obj.GetGamesDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Single-row lookup in the GameWelfare table by a numeric key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGameWelfareDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.GameWelfareItem o = obj.GetGameWelfareDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGlobalSetDataByKey(IntPtr L)
	{
		try
		{
			// tm:GetGlobalSetDataByKey(id) puts two values on the stack; other counts fail here.
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.GlobalSetItem o = obj.GetGlobalSetDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHomeCoordinateDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			// HomeCoordinate keys come in as Lua numbers and are truncated, so 5.2 selects 5; a
			// numeric string is converted the same way.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.HomeCoordinateItem o = obj.GetHomeCoordinateDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHomePirateDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.HomePirateItem o = obj.GetHomePirateDataByKey(arg0);
			// PushObject passes the HomePirate row to Lua as object userdata.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetInforTipsDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.InforTipsItem o = obj.GetInforTipsDataByKey(arg0);
			ToLua.PushObject(L, o);
			// One value is pushed for the InforTips lookup.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetInstanceDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.InstanceItem o = obj.GetInstanceDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// Exceptions from converting the key or finding the Instance row become a Lua error.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetInstanceInformDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			// InstanceInform keys outside 0 to 4294967295 give an unspecified uint under the
			// unchecked cast.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.InstanceInformItem o = obj.GetInstanceInformDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Looks up one InterAnima row by a numeric key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetInterAnimaDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.InterAnimaItem o = obj.GetInterAnimaDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetInvestigateScheAwardDataByKey(IntPtr L)
	{
		try
		{
			// The InvestigateScheAward lookup requires the manager and exactly one key.
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.InvestigateScheAwardItem o = obj.GetInvestigateScheAwardDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetInvestigateTaskDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			// The InvestigateTask key is a double from luaL_checknumber, truncated toward zero by
			// the cast.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.InvestigateTaskItem o = obj.GetInvestigateTaskDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetItemDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.ItemItem o = obj.GetItemDataByKey(arg0);
			// The ItemItem row from the manager is pushed to Lua as object userdata.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLanguage0DataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.Language0Item o = obj.GetLanguage0DataByKey(arg0);
			ToLua.PushObject(L, o);
			// Returns one value, the Language0 row for the key.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLearnSkillDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.LearnSkillItem o = obj.GetLearnSkillDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// A failure in the LearnSkill lookup reaches the script as a Lua error.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLightRefractDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			// LightRefract keys must be whole numbers in uint range; a negative key converts to an
			// unspecified value.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.LightRefractItem o = obj.GetLightRefractDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Single-row lookup in the Mail table by a numeric key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMailDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.MailItem o = obj.GetMailDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMainPanelButtonDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			// MainPanelButton rows are keyed by a string: CheckString reads slot 2 as text, and no
			// numeric conversion happens.
			string arg0 = ToLua.CheckString(L, 2);
			DataManager.MainPanelButtonItem o = obj.GetMainPanelButtonDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMainPetEventDataByKey(IntPtr L)
	{
		try
		{
			// The MainPetEvent lookup takes the manager and one key, nothing more.
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.MainPetEventItem o = obj.GetMainPetEventDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMakeDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			// The Make key is truncated from a double to uint, so 9.9 looks up 9.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.MakeItem o = obj.GetMakeDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMallDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.MallItem o = obj.GetMallDataByKey(arg0);
			// PushObject gives Lua the Mall row returned by the manager.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMapPathDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.MapPathItem o = obj.GetMapPathDataByKey(arg0);
			ToLua.PushObject(L, o);
			// Returns exactly one value, the MapPath row.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMilitaryTitleDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.MilitaryTitleItem o = obj.GetMilitaryTitleDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// Errors from the MilitaryTitle lookup are raised as Lua errors in the script.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMultiExchangeDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			// MultiExchange keys outside the uint range give an unspecified id under the unchecked
			// conversion.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.MultiExchangeItem o = obj.GetMultiExchangeDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Looks up one Npc row by a numeric key from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetNpcDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.NpcItem o = obj.GetNpcDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetNpcUIDataByKey(IntPtr L)
	{
		try
		{
			// tm:GetNpcUIDataByKey(id) supplies the two values this check requires.
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.NpcUIItem o = obj.GetNpcUIDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetNpcWalkRectDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			// The NpcWalkRect key comes from luaL_checknumber, which also accepts numeric strings;
			// the cast truncates any fraction.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.NpcWalkRectItem o = obj.GetNpcWalkRectDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPanelStateDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			// PanelState rows are keyed by a string read with CheckString, so scripts pass the
			// text key, not a number.
			string arg0 = ToLua.CheckString(L, 2);
			DataManager.PanelStateItem o = obj.GetPanelStateDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPetDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.PetItem o = obj.GetPetDataByKey(arg0);
			// The Pet row is pushed to Lua as object userdata, as the manager returned it.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPetAssignAttrDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.PetAssignAttrItem o = obj.GetPetAssignAttrDataByKey(arg0);
			ToLua.PushObject(L, o);
			// One value is returned for the PetAssignAttr lookup.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPetChallengeDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.PetChallengeItem o = obj.GetPetChallengeDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// A failure in the PetChallenge lookup becomes a Lua error in the calling script.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPeteggDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			// Petegg keys must be whole numbers from 0 to 4294967295; others convert to an
			// unspecified uint.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.PeteggItem o = obj.GetPeteggDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Single-row lookup in the Petfood table by a numeric key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPetfoodDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.PetfoodItem o = obj.GetPetfoodDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPetFuseDataByKey(IntPtr L)
	{
		try
		{
			// The PetFuse lookup accepts exactly the manager and one key.
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.PetFuseItem o = obj.GetPetFuseDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPetItemDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			// The PetItem key is a double truncated to uint, so 2.5 looks up 2.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.PetItemItem o = obj.GetPetItemDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPetNatureDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.PetNatureItem o = obj.GetPetNatureDataByKey(arg0);
			// PushObject hands the PetNature row to Lua as object userdata.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPetskinDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.PetskinItem o = obj.GetPetskinDataByKey(arg0);
			ToLua.PushObject(L, o);
			// Returns exactly one value, the Petskin row.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPetTalentDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.PetTalentItem o = obj.GetPetTalentDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// Exceptions from the PetTalent lookup are raised in the script as Lua errors.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPlanetManualDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			// PlanetManual keys outside the uint range give an unspecified value under the
			// unchecked cast.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.PlanetManualItem o = obj.GetPlanetManualDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Looks up one ProcessType row by a numeric key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetProcessTypeDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.ProcessTypeItem o = obj.GetProcessTypeDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPveBossDataByKey(IntPtr L)
	{
		try
		{
			// tm:GetPveBossDataByKey(id) passes the two values this check expects.
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.PveBossItem o = obj.GetPveBossDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetQuestionandanswerDataByKey(IntPtr L)
	{
		try
		{
			// This table takes two keys, so the count is three: the manager, then the keys in
			// slots 2 and 3.
			ToLua.CheckArgsCount(L, 3);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			// The second key is read and truncated to uint the same way as the first; both are
			// passed to the manager in slot order.
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
			DataManager.QuestionandanswerItem o = obj.GetQuestionandanswerDataByKey(arg0, arg1);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRedDotDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			// The RedDot key is read as a double and truncated, so 4.8 looks up 4.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.RedDotItem o = obj.GetRedDotDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSceneBossDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.SceneBossItem o = obj.GetSceneBossDataByKey(arg0);
			// The SceneBoss row from the manager goes to Lua as object userdata.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSceneBossAwardDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.SceneBossAwardItem o = obj.GetSceneBossAwardDataByKey(arg0);
			ToLua.PushObject(L, o);
			// One value is pushed for every SceneBossAward lookup.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSceneStatusDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.SceneStatusItem o = obj.GetSceneStatusDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// A failure in the SceneStatus lookup reaches the script as a Lua error.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSceneTimeDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			// SceneTime keys must be whole numbers in uint range; outside it the cast result is
			// unspecified.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.SceneTimeItem o = obj.GetSceneTimeDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Single-row lookup in the Seed table by a numeric key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSeedDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.SeedItem o = obj.GetSeedDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSeerColorDataByKey(IntPtr L)
	{
		try
		{
			// Exactly two stack values for the SeerColor lookup, the manager and the key.
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.SeerColorItem o = obj.GetSeerColorDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSeerheadDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			// The Seerhead key comes from luaL_checknumber and loses any fraction in the uint
			// cast.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.SeerheadItem o = obj.GetSeerheadDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetServerListDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.ServerListItem o = obj.GetServerListDataByKey(arg0);
			// PushObject passes the ServerList row to Lua as object userdata.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSevenDayAwardDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.SevenDayAwardItem o = obj.GetSevenDayAwardDataByKey(arg0);
			ToLua.PushObject(L, o);
			// Returns one value, the SevenDayAward row for the key.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetShareDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.ShareItem o = obj.GetShareDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// Errors from the Share lookup become a Lua error in the calling script.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetShopDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			// Shop keys outside 0 to 4294967295 convert to an unspecified uint under the unchecked
			// cast.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.ShopItem o = obj.GetShopDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Looks up one SignIn row by a numeric key from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSignInDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.SignInItem o = obj.GetSignInDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSkillDataByKey(IntPtr L)
	{
		try
		{
			// tm:GetSkillDataByKey(id) supplies the two values required here.
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.SkillItem o = obj.GetSkillDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSoundPlayDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			// The SoundPlay key is truncated from a double to uint, so 6.7 selects 6.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.SoundPlayItem o = obj.GetSoundPlayDataByKey(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAlderelChallengeDataByKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.AlderelChallengeItem o = obj.GetAlderelChallengeDataByKey(arg0);
			// The AlderelChallenge row is pushed to Lua as object userdata, as the manager
			// returned it.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// A failure in the AlderelChallenge lookup is raised in the script as a Lua error.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
