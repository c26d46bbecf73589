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
}
