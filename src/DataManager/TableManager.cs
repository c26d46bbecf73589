/*
 * Gives the rest of the program one shared entry point to many configuration tables, each reached
 * through the singleton its table class returns from GetInstance. The private constructor stores
 * those singletons in fields once, and every other member forwards to one of these cached tables.
 * Data reaches the tables by one of two routes. LoadTableData passes a path string to each table
 * in turn. TableLoadCallBacks maps a short table name to a method that hands a byte array to one
 * table. Callers then read rows through the Get...DataList and Get...DataByKey wrappers, which
 * pass the call straight through.
 */
using System.Collections.Generic;
using System;





namespace DataManager
{
    /// <summary>
    /// Each table is wrapped by members that follow one naming pattern: a field named
    /// {Name}TableInstance, a byte loader Load{Name}TableData, a list getter Get{Name}DataList and
    /// a key getter Get{Name}DataByKey. Adding a table means editing the field list, the
    /// constructor, LoadTableData, the callback map and the three wrapper groups. If one of these
    /// is missed, that table can't be reached by that route. If the constructor line is missed, the
    /// field stays null and any call through it throws NullReferenceException.
    /// </summary>
    public class TableManager
    {
        /// <summary>
        /// 实例化单例对象
        /// </summary>
        static TableManager _instance = null;

		 /// <summary>
		 /// Name-to-loader map behind TableLoadCallBacks. It stays null until the property is first
		 /// read, and then it is built once. No other shown member assigns it, so every later read
		 /// returns the same dictionary object. Any entry a caller adds or removes through the
		 /// property stays for the life of the manager.
		 /// </summary>
		 Dictionary<string, Action<byte[]>> m_TableLoadFuns;
        /// <summary>
        /// Cached table singletons, one field per table type. Only the constructor assigns them.
        /// Because they are never replaced, the loader, list getter and key getter for one table
        /// all act on the same object obtained at construction.
        /// </summary>
        ActivityAttrTimeTable ActivityAttrTimeTableInstance;
        ActivityCondActionTable ActivityCondActionTableInstance;
        ActivityDealTable ActivityDealTableInstance;
        ActivitySetPanelTable ActivitySetPanelTableInstance;
        ActivityTimeTable ActivityTimeTableInstance;
        AffectBuffTable AffectBuffTableInstance;
        AiTable AiTableInstance;
        AiInterAnimaTable AiInterAnimaTableInstance;
        AttributeClientTable AttributeClientTableInstance;
        AutoCollectionTable AutoCollectionTableInstance;
        BaseActionTable BaseActionTableInstance;
        BaseConditionTable BaseConditionTableInstance;
        ChapterOptionTable ChapterOptionTableInstance;
        ClickNpcTable ClickNpcTableInstance;
        ConditionsTable ConditionsTableInstance;
        ConvertTable ConvertTableInstance;
        CurrencyTable CurrencyTableInstance;
        DailyTaskTable DailyTaskTableInstance;
        DamageTable DamageTableInstance;
        DeviceTable DeviceTableInstance;
        DropTable DropTableInstance;
        EffectTable EffectTableInstance;
        ElemTypesTable ElemTypesTableInstance;
        ExchangeTable ExchangeTableInstance;
        FightOpTypesTable FightOpTypesTableInstance;
        FightRelationTable FightRelationTableInstance;
        FishTable FishTableInstance;
        GamesTable GamesTableInstance;
        GameWelfareTable GameWelfareTableInstance;
        GlobalSetTable GlobalSetTableInstance;
        HomeCoordinateTable HomeCoordinateTableInstance;
        HomePirateTable HomePirateTableInstance;
        InforTipsTable InforTipsTableInstance;
        InstanceTable InstanceTableInstance;
        InstanceInformTable InstanceInformTableInstance;
        InterAnimaTable InterAnimaTableInstance;
        InvestigateScheAwardTable InvestigateScheAwardTableInstance;
        InvestigateTaskTable InvestigateTaskTableInstance;
        ItemTable ItemTableInstance;
        /// <summary>
        /// The digit is part of the type name. The callback key is "Language0" and the wrappers are
        /// LoadLanguage0TableData, GetLanguage0DataList and GetLanguage0DataByKey, so a lookup by
        /// "Language" alone finds nothing.
        /// </summary>
        Language0Table Language0TableInstance;
        LearnSkillTable LearnSkillTableInstance;
        LightRefractTable LightRefractTableInstance;
        MailTable MailTableInstance;
        MainPanelButtonTable MainPanelButtonTableInstance;
        MainPetEventTable MainPetEventTableInstance;
        MakeTable MakeTableInstance;
        MallTable MallTableInstance;
        MapPathTable MapPathTableInstance;
        MilitaryTitleTable MilitaryTitleTableInstance;
        MultiExchangeTable MultiExchangeTableInstance;
        NpcTable NpcTableInstance;
        NpcUITable NpcUITableInstance;
        NpcWalkRectTable NpcWalkRectTableInstance;
        PanelStateTable PanelStateTableInstance;
        PetTable PetTableInstance;
        PetAssignAttrTable PetAssignAttrTableInstance;
        PetChallengeTable PetChallengeTableInstance;
        PeteggTable PeteggTableInstance;
        PetfoodTable PetfoodTableInstance;
        PetFuseTable PetFuseTableInstance;
        PetItemTable PetItemTableInstance;
        PetNatureTable PetNatureTableInstance;
        PetskinTable PetskinTableInstance;
        PetTalentTable PetTalentTableInstance;
        PlanetManualTable PlanetManualTableInstance;
        ProcessTypeTable ProcessTypeTableInstance;
        PveBossTable PveBossTableInstance;
        QuestionandanswerTable QuestionandanswerTableInstance;
        RedDotTable RedDotTableInstance;
        SceneBossTable SceneBossTableInstance;
        SceneBossAwardTable SceneBossAwardTableInstance;
        SceneStatusTable SceneStatusTableInstance;
        SceneTimeTable SceneTimeTableInstance;
        SeedTable SeedTableInstance;
        SeerColorTable SeerColorTableInstance;
        SeerheadTable SeerheadTableInstance;
        ServerListTable ServerListTableInstance;
        SevenDayAwardTable SevenDayAwardTableInstance;
        ShareTable ShareTableInstance;
        ShopTable ShopTableInstance;
        SignInTable SignInTableInstance;
        SkillTable SkillTableInstance;
        SoundPlayTable SoundPlayTableInstance;
        /// <summary>
        /// Declared between the SoundPlay and StarEnergy fields rather than in alphabetical order.
        /// It sits in the same place in the constructor, in LoadTableData and in the callback map.
        /// Field access and dictionary lookup don't depend on that position, but it does set when
        /// this table is loaded during LoadTableData.
        /// </summary>
        AlderelChallengeTable AlderelChallengeTableInstance;
        StarEnergyTable StarEnergyTableInstance;
        SubmitMaterialsTable SubmitMaterialsTableInstance;
        SuitTable SuitTableInstance;
        SuperNONOTable SuperNONOTableInstance;
        SurfaceTable SurfaceTableInstance;
        SystemInformTable SystemInformTableInstance;
        TalkTable TalkTableInstance;
        TaskAwardTable TaskAwardTableInstance;
        TaskBossTable TaskBossTableInstance;
        TimerRuleTable TimerRuleTableInstance;
        TopPVPTable TopPVPTableInstance;
        VehicleTable VehicleTableInstance;

        /// <summary>
        /// Private, so GetInstance is the only way to get a manager. The constructor only collects
        /// references: it calls each table class's GetInstance and stores the result. It calls no
        /// LoadData itself, so loading still has to go through LoadTableData or the callbacks.
        /// </summary>
        private TableManager()
        {
            // These assignments run in sequence. If any table's GetInstance throws, the
            // constructor fails and _instance is never assigned, so the next call to
            // TableManager.GetInstance tries the whole construction again from the first table.
            ActivityAttrTimeTableInstance = ActivityAttrTimeTable.GetInstance();
            ActivityCondActionTableInstance = ActivityCondActionTable.GetInstance();
            ActivityDealTableInstance = ActivityDealTable.GetInstance();
            ActivitySetPanelTableInstance = ActivitySetPanelTable.GetInstance();
            ActivityTimeTableInstance = ActivityTimeTable.GetInstance();
            AffectBuffTableInstance = AffectBuffTable.GetInstance();
            AiTableInstance = AiTable.GetInstance();
            AiInterAnimaTableInstance = AiInterAnimaTable.GetInstance();
            AttributeClientTableInstance = AttributeClientTable.GetInstance();
            AutoCollectionTableInstance = AutoCollectionTable.GetInstance();
            BaseActionTableInstance = BaseActionTable.GetInstance();
            BaseConditionTableInstance = BaseConditionTable.GetInstance();
            ChapterOptionTableInstance = ChapterOptionTable.GetInstance();
            ClickNpcTableInstance = ClickNpcTable.GetInstance();
            ConditionsTableInstance = ConditionsTable.GetInstance();
            ConvertTableInstance = ConvertTable.GetInstance();
            CurrencyTableInstance = CurrencyTable.GetInstance();
            DailyTaskTableInstance = DailyTaskTable.GetInstance();
            DamageTableInstance = DamageTable.GetInstance();
            DeviceTableInstance = DeviceTable.GetInstance();
            DropTableInstance = DropTable.GetInstance();
            EffectTableInstance = EffectTable.GetInstance();
            ElemTypesTableInstance = ElemTypesTable.GetInstance();
            ExchangeTableInstance = ExchangeTable.GetInstance();
            FightOpTypesTableInstance = FightOpTypesTable.GetInstance();
            FightRelationTableInstance = FightRelationTable.GetInstance();
            FishTableInstance = FishTable.GetInstance();
            GamesTableInstance = GamesTable.GetInstance();
            GameWelfareTableInstance = GameWelfareTable.GetInstance();
            GlobalSetTableInstance = GlobalSetTable.GetInstance();
            HomeCoordinateTableInstance = HomeCoordinateTable.GetInstance();
            HomePirateTableInstance = HomePirateTable.GetInstance();
            InforTipsTableInstance = InforTipsTable.GetInstance();
            InstanceTableInstance = InstanceTable.GetInstance();
            InstanceInformTableInstance = InstanceInformTable.GetInstance();
            InterAnimaTableInstance = InterAnimaTable.GetInstance();
            InvestigateScheAwardTableInstance = InvestigateScheAwardTable.GetInstance();
            InvestigateTaskTableInstance = InvestigateTaskTable.GetInstance();
            ItemTableInstance = ItemTable.GetInstance();
            Language0TableInstance = Language0Table.GetInstance();
            LearnSkillTableInstance = LearnSkillTable.GetInstance();
            LightRefractTableInstance = LightRefractTable.GetInstance();
            MailTableInstance = MailTable.GetInstance();
            MainPanelButtonTableInstance = MainPanelButtonTable.GetInstance();
            MainPetEventTableInstance = MainPetEventTable.GetInstance();
            MakeTableInstance = MakeTable.GetInstance();
            MallTableInstance = MallTable.GetInstance();
            MapPathTableInstance = MapPathTable.GetInstance();
            MilitaryTitleTableInstance = MilitaryTitleTable.GetInstance();
            MultiExchangeTableInstance = MultiExchangeTable.GetInstance();
            NpcTableInstance = NpcTable.GetInstance();
            NpcUITableInstance = NpcUITable.GetInstance();
            NpcWalkRectTableInstance = NpcWalkRectTable.GetInstance();
            PanelStateTableInstance = PanelStateTable.GetInstance();
            PetTableInstance = PetTable.GetInstance();
            PetAssignAttrTableInstance = PetAssignAttrTable.GetInstance();
            PetChallengeTableInstance = PetChallengeTable.GetInstance();
            PeteggTableInstance = PeteggTable.GetInstance();
            PetfoodTableInstance = PetfoodTable.GetInstance();
            PetFuseTableInstance = PetFuseTable.GetInstance();
            PetItemTableInstance = PetItemTable.GetInstance();
            PetNatureTableInstance = PetNatureTable.GetInstance();
            PetskinTableInstance = PetskinTable.GetInstance();
            PetTalentTableInstance = PetTalentTable.GetInstance();
            PlanetManualTableInstance = PlanetManualTable.GetInstance();
            ProcessTypeTableInstance = ProcessTypeTable.GetInstance();
            PveBossTableInstance = PveBossTable.GetInstance();
            QuestionandanswerTableInstance = QuestionandanswerTable.GetInstance();
            RedDotTableInstance = RedDotTable.GetInstance();
            SceneBossTableInstance = SceneBossTable.GetInstance();
            SceneBossAwardTableInstance = SceneBossAwardTable.GetInstance();
            SceneStatusTableInstance = SceneStatusTable.GetInstance();
            SceneTimeTableInstance = SceneTimeTable.GetInstance();
            SeedTableInstance = SeedTable.GetInstance();
            SeerColorTableInstance = SeerColorTable.GetInstance();
            SeerheadTableInstance = SeerheadTable.GetInstance();
            ServerListTableInstance = ServerListTable.GetInstance();
            SevenDayAwardTableInstance = SevenDayAwardTable.GetInstance();
            ShareTableInstance = ShareTable.GetInstance();
            ShopTableInstance = ShopTable.GetInstance();
            SignInTableInstance = SignInTable.GetInstance();
            SkillTableInstance = SkillTable.GetInstance();
            SoundPlayTableInstance = SoundPlayTable.GetInstance();
            AlderelChallengeTableInstance = AlderelChallengeTable.GetInstance();
            StarEnergyTableInstance = StarEnergyTable.GetInstance();
            SubmitMaterialsTableInstance = SubmitMaterialsTable.GetInstance();
            SuitTableInstance = SuitTable.GetInstance();
            SuperNONOTableInstance = SuperNONOTable.GetInstance();
            SurfaceTableInstance = SurfaceTable.GetInstance();
            SystemInformTableInstance = SystemInformTable.GetInstance();
            TalkTableInstance = TalkTable.GetInstance();
            TaskAwardTableInstance = TaskAwardTable.GetInstance();
            TaskBossTableInstance = TaskBossTable.GetInstance();
            TimerRuleTableInstance = TimerRuleTable.GetInstance();
            TopPVPTableInstance = TopPVPTable.GetInstance();
            // Last of the cached references. A new table needs its own line here as well as a
            // field; otherwise its field stays null.
            VehicleTableInstance = VehicleTable.GetInstance();
        }

        /// <summary>
        /// Lazily creates the single manager on the first call and returns that same object on
        /// every later call. No data is loaded here. Loading happens only when a caller runs
        /// LoadTableData or invokes an entry of TableLoadCallBacks.
        /// </summary>
        public static TableManager GetInstance()
        {
            // _instance is null only until the first construction succeeds. After that this branch
            // is skipped and the constructor does not run again, so the table fields are filled
            // only once.
            if (_instance == null)
                _instance = new TableManager();

            // Returns the cached object. A caller that keeps the reference and a caller that calls
            // GetInstance again see the same table fields.
            return _instance;
        }

        /// <summary>
        /// Loads the tables from one location by passing the same dataPath string to each table's
        /// string overload of LoadData, one after another in the order listed. What each table does
        /// with the string is up to its class. The calls are synchronous and not wrapped in any
        /// handler. If one table's LoadData throws, the exception leaves this method, and the
        /// tables after it are not called in that pass; the tables before it have already been
        /// called.
        /// </summary>
        public void LoadTableData(string dataPath)
        {
            // First of the path-based calls. Running LoadTableData again calls LoadData again on
            // the same cached objects, not on new ones. Whether a repeated load replaces rows or
            // adds to them depends on each table class.
            ActivityAttrTimeTableInstance.LoadData(dataPath);
            ActivityCondActionTableInstance.LoadData(dataPath);
            ActivityDealTableInstance.LoadData(dataPath);
            ActivitySetPanelTableInstance.LoadData(dataPath);
            ActivityTimeTableInstance.LoadData(dataPath);
            AffectBuffTableInstance.LoadData(dataPath);
            AiTableInstance.LoadData(dataPath);
            AiInterAnimaTableInstance.LoadData(dataPath);
            AttributeClientTableInstance.LoadData(dataPath);
            AutoCollectionTableInstance.LoadData(dataPath);
            BaseActionTableInstance.LoadData(dataPath);
            BaseConditionTableInstance.LoadData(dataPath);
            ChapterOptionTableInstance.LoadData(dataPath);
            ClickNpcTableInstance.LoadData(dataPath);
            ConditionsTableInstance.LoadData(dataPath);
            ConvertTableInstance.LoadData(dataPath);
            CurrencyTableInstance.LoadData(dataPath);
            DailyTaskTableInstance.LoadData(dataPath);
            DamageTableInstance.LoadData(dataPath);
            DeviceTableInstance.LoadData(dataPath);
            DropTableInstance.LoadData(dataPath);
            EffectTableInstance.LoadData(dataPath);
            ElemTypesTableInstance.LoadData(dataPath);
            ExchangeTableInstance.LoadData(dataPath);
            FightOpTypesTableInstance.LoadData(dataPath);
            FightRelationTableInstance.LoadData(dataPath);
            FishTableInstance.LoadData(dataPath);
            GamesTableInstance.LoadData(dataPath);
            GameWelfareTableInstance.LoadData(dataPath);
            GlobalSetTableInstance.LoadData(dataPath);
            HomeCoordinateTableInstance.LoadData(dataPath);
            HomePirateTableInstance.LoadData(dataPath);
            InforTipsTableInstance.LoadData(dataPath);
            InstanceTableInstance.LoadData(dataPath);
            InstanceInformTableInstance.LoadData(dataPath);
            InterAnimaTableInstance.LoadData(dataPath);
            InvestigateScheAwardTableInstance.LoadData(dataPath);
            InvestigateTaskTableInstance.LoadData(dataPath);
            ItemTableInstance.LoadData(dataPath);
            Language0TableInstance.LoadData(dataPath);
            LearnSkillTableInstance.LoadData(dataPath);
            LightRefractTableInstance.LoadData(dataPath);
            MailTableInstance.LoadData(dataPath);
            MainPanelButtonTableInstance.LoadData(dataPath);
            MainPetEventTableInstance.LoadData(dataPath);
            MakeTableInstance.LoadData(dataPath);
            MallTableInstance.LoadData(dataPath);
            MapPathTableInstance.LoadData(dataPath);
            MilitaryTitleTableInstance.LoadData(dataPath);
            MultiExchangeTableInstance.LoadData(dataPath);
            NpcTableInstance.LoadData(dataPath);
            NpcUITableInstance.LoadData(dataPath);
            NpcWalkRectTableInstance.LoadData(dataPath);
            PanelStateTableInstance.LoadData(dataPath);
            PetTableInstance.LoadData(dataPath);
            PetAssignAttrTableInstance.LoadData(dataPath);
            PetChallengeTableInstance.LoadData(dataPath);
            PeteggTableInstance.LoadData(dataPath);
            PetfoodTableInstance.LoadData(dataPath);
            PetFuseTableInstance.LoadData(dataPath);
            PetItemTableInstance.LoadData(dataPath);
            PetNatureTableInstance.LoadData(dataPath);
            PetskinTableInstance.LoadData(dataPath);
            PetTalentTableInstance.LoadData(dataPath);
            PlanetManualTableInstance.LoadData(dataPath);
            ProcessTypeTableInstance.LoadData(dataPath);
            PveBossTableInstance.LoadData(dataPath);
            QuestionandanswerTableInstance.LoadData(dataPath);
            RedDotTableInstance.LoadData(dataPath);
            SceneBossTableInstance.LoadData(dataPath);
            SceneBossAwardTableInstance.LoadData(dataPath);
            SceneStatusTableInstance.LoadData(dataPath);
            SceneTimeTableInstance.LoadData(dataPath);
            SeedTableInstance.LoadData(dataPath);
            SeerColorTableInstance.LoadData(dataPath);
            SeerheadTableInstance.LoadData(dataPath);
            ServerListTableInstance.LoadData(dataPath);
            SevenDayAwardTableInstance.LoadData(dataPath);
            ShareTableInstance.LoadData(dataPath);
            ShopTableInstance.LoadData(dataPath);
            SignInTableInstance.LoadData(dataPath);
            SkillTableInstance.LoadData(dataPath);
            SoundPlayTableInstance.LoadData(dataPath);
            AlderelChallengeTableInstance.LoadData(dataPath);
            StarEnergyTableInstance.LoadData(dataPath);
            SubmitMaterialsTableInstance.LoadData(dataPath);
            SuitTableInstance.LoadData(dataPath);
            SuperNONOTableInstance.LoadData(dataPath);
            SurfaceTableInstance.LoadData(dataPath);
            SystemInformTableInstance.LoadData(dataPath);
            TalkTableInstance.LoadData(dataPath);
            TaskAwardTableInstance.LoadData(dataPath);
            TaskBossTableInstance.LoadData(dataPath);
            TimerRuleTableInstance.LoadData(dataPath);
            TopPVPTableInstance.LoadData(dataPath);
            // Last call. If control gets past this line without an exception, each table's
            // LoadData(string) has been called once in this pass.
            VehicleTableInstance.LoadData(dataPath);
        }

        /// <summary>
        /// Exposes the byte-array loading route. A caller holding a table's raw bytes looks up the
        /// loader by short name and invokes it. For example, TableLoadCallBacks["Skill"](bytes)
        /// runs LoadSkillTableData, which hands bytes to SkillTableInstance.LoadData. The property
        /// returns the cached field itself, not a copy, so changes made through it are seen by
        /// every later reader.
        /// </summary>
        public Dictionary<string, Action<byte[]>> TableLoadCallBacks
        {
			get{
				// The map is built only on the first read; later reads go straight to the return.
				// The new dictionary is stored in the field before the Add calls. If one Add
				// throws, because Dictionary.Add rejects a key that is already present, the field
				// keeps a partly filled map and later reads return it without building again.
				if(m_TableLoadFuns == null)
				{
					// The map uses the default string comparer, so keys match only by exact,
					// case-sensitive text. "Skill" finds LoadSkillTableData, but "skill" or "Skill
					// " does not.
					m_TableLoadFuns = new Dictionary<string, Action<byte[]>>();
					// Each key is the table's type name with the trailing "Table" removed. Each
					// value is the instance method Load{key}TableData, converted to an
					// Action<byte[]> bound to this manager. For ActivityAttrTimeTable the key is
					// "ActivityAttrTime" and the value is LoadActivityAttrTimeTableData.
					m_TableLoadFuns.Add("ActivityAttrTime", LoadActivityAttrTimeTableData);
					m_TableLoadFuns.Add("ActivityCondAction", LoadActivityCondActionTableData);
					m_TableLoadFuns.Add("ActivityDeal", LoadActivityDealTableData);
					m_TableLoadFuns.Add("ActivitySetPanel", LoadActivitySetPanelTableData);
					m_TableLoadFuns.Add("ActivityTime", LoadActivityTimeTableData);
					m_TableLoadFuns.Add("AffectBuff", LoadAffectBuffTableData);
					m_TableLoadFuns.Add("Ai", LoadAiTableData);
					m_TableLoadFuns.Add("AiInterAnima", LoadAiInterAnimaTableData);
					m_TableLoadFuns.Add("AttributeClient", LoadAttributeClientTableData);
					m_TableLoadFuns.Add("AutoCollection", LoadAutoCollectionTableData);
					m_TableLoadFuns.Add("BaseAction", LoadBaseActionTableData);
					m_TableLoadFuns.Add("BaseCondition", LoadBaseConditionTableData);
					m_TableLoadFuns.Add("ChapterOption", LoadChapterOptionTableData);
					m_TableLoadFuns.Add("ClickNpc", LoadClickNpcTableData);
					m_TableLoadFuns.Add("Conditions", LoadConditionsTableData);
					m_TableLoadFuns.Add("Convert", LoadConvertTableData);
					m_TableLoadFuns.Add("Currency", LoadCurrencyTableData);
					m_TableLoadFuns.Add("DailyTask", LoadDailyTaskTableData);
					m_TableLoadFuns.Add("Damage", LoadDamageTableData);
					m_TableLoadFuns.Add("Device", LoadDeviceTableData);
					m_TableLoadFuns.Add("Drop", LoadDropTableData);
					m_TableLoadFuns.Add("Effect", LoadEffectTableData);
					m_TableLoadFuns.Add("ElemTypes", LoadElemTypesTableData);
					m_TableLoadFuns.Add("Exchange", LoadExchangeTableData);
					m_TableLoadFuns.Add("FightOpTypes", LoadFightOpTypesTableData);
					m_TableLoadFuns.Add("FightRelation", LoadFightRelationTableData);
					m_TableLoadFuns.Add("Fish", LoadFishTableData);
					m_TableLoadFuns.Add("Games", LoadGamesTableData);
					m_TableLoadFuns.Add("GameWelfare", LoadGameWelfareTableData);
					m_TableLoadFuns.Add("GlobalSet", LoadGlobalSetTableData);
					m_TableLoadFuns.Add("HomeCoordinate", LoadHomeCoordinateTableData);
					m_TableLoadFuns.Add("HomePirate", LoadHomePirateTableData);
					m_TableLoadFuns.Add("InforTips", LoadInforTipsTableData);
					// The key "Instance" belongs to InstanceTable; it names a table, not this
					// manager's singleton. It is distinct from "InstanceInform", because lookup
					// needs the whole key to match.
					m_TableLoadFuns.Add("Instance", LoadInstanceTableData);
					m_TableLoadFuns.Add("InstanceInform", LoadInstanceInformTableData);
					m_TableLoadFuns.Add("InterAnima", LoadInterAnimaTableData);
					m_TableLoadFuns.Add("InvestigateScheAward", LoadInvestigateScheAwardTableData);
					m_TableLoadFuns.Add("InvestigateTask", LoadInvestigateTaskTableData);
					// "Item" maps to ItemTable, whose rows come back as ItemItem. The "PetItem"
					// key further down maps to a different table, PetItemTable.
					m_TableLoadFuns.Add("Item", LoadItemTableData);
					m_TableLoadFuns.Add("Language0", LoadLanguage0TableData);
					m_TableLoadFuns.Add("LearnSkill", LoadLearnSkillTableData);
					m_TableLoadFuns.Add("LightRefract", LoadLightRefractTableData);
					m_TableLoadFuns.Add("Mail", LoadMailTableData);
					m_TableLoadFuns.Add("MainPanelButton", LoadMainPanelButtonTableData);
					m_TableLoadFuns.Add("MainPetEvent", LoadMainPetEventTableData);
					m_TableLoadFuns.Add("Make", LoadMakeTableData);
					m_TableLoadFuns.Add("Mall", LoadMallTableData);
					m_TableLoadFuns.Add("MapPath", LoadMapPathTableData);
					m_TableLoadFuns.Add("MilitaryTitle", LoadMilitaryTitleTableData);
					m_TableLoadFuns.Add("MultiExchange", LoadMultiExchangeTableData);
					m_TableLoadFuns.Add("Npc", LoadNpcTableData);
					m_TableLoadFuns.Add("NpcUI", LoadNpcUITableData);
					m_TableLoadFuns.Add("NpcWalkRect", LoadNpcWalkRectTableData);
					m_TableLoadFuns.Add("PanelState", LoadPanelStateTableData);
					m_TableLoadFuns.Add("Pet", LoadPetTableData);
					m_TableLoadFuns.Add("PetAssignAttr", LoadPetAssignAttrTableData);
					m_TableLoadFuns.Add("PetChallenge", LoadPetChallengeTableData);
					// Keys keep the exact casing of the type names. This one is "Petegg" with a
					// lower-case e, as are "Petfood", "Petskin" and "Seerhead". A caller sending
					// "PetEgg" gets no match.
					m_TableLoadFuns.Add("Petegg", LoadPeteggTableData);
					m_TableLoadFuns.Add("Petfood", LoadPetfoodTableData);
					m_TableLoadFuns.Add("PetFuse", LoadPetFuseTableData);
					m_TableLoadFuns.Add("PetItem", LoadPetItemTableData);
					m_TableLoadFuns.Add("PetNature", LoadPetNatureTableData);
					m_TableLoadFuns.Add("Petskin", LoadPetskinTableData);
					m_TableLoadFuns.Add("PetTalent", LoadPetTalentTableData);
					m_TableLoadFuns.Add("PlanetManual", LoadPlanetManualTableData);
					m_TableLoadFuns.Add("ProcessType", LoadProcessTypeTableData);
					m_TableLoadFuns.Add("PveBoss", LoadPveBossTableData);
					m_TableLoadFuns.Add("Questionandanswer", LoadQuestionandanswerTableData);
					m_TableLoadFuns.Add("RedDot", LoadRedDotTableData);
					m_TableLoadFuns.Add("SceneBoss", LoadSceneBossTableData);
					m_TableLoadFuns.Add("SceneBossAward", LoadSceneBossAwardTableData);
					m_TableLoadFuns.Add("SceneStatus", LoadSceneStatusTableData);
					m_TableLoadFuns.Add("SceneTime", LoadSceneTimeTableData);
					m_TableLoadFuns.Add("Seed", LoadSeedTableData);
					m_TableLoadFuns.Add("SeerColor", LoadSeerColorTableData);
					m_TableLoadFuns.Add("Seerhead", LoadSeerheadTableData);
					m_TableLoadFuns.Add("ServerList", LoadServerListTableData);
					m_TableLoadFuns.Add("SevenDayAward", LoadSevenDayAwardTableData);
					m_TableLoadFuns.Add("Share", LoadShareTableData);
					m_TableLoadFuns.Add("Shop", LoadShopTableData);
					m_TableLoadFuns.Add("SignIn", LoadSignInTableData);
					m_TableLoadFuns.Add("Skill", LoadSkillTableData);
					m_TableLoadFuns.Add("SoundPlay", LoadSoundPlayTableData);
					// Added after "SoundPlay" rather than in alphabetical order. Where an entry is
					// inserted does not affect lookup by key.
					m_TableLoadFuns.Add("AlderelChallenge", LoadAlderelChallengeTableData);
					m_TableLoadFuns.Add("StarEnergy", LoadStarEnergyTableData);
					m_TableLoadFuns.Add("SubmitMaterials", LoadSubmitMaterialsTableData);
					m_TableLoadFuns.Add("Suit", LoadSuitTableData);
					m_TableLoadFuns.Add("SuperNONO", LoadSuperNONOTableData);
					m_TableLoadFuns.Add("Surface", LoadSurfaceTableData);
					m_TableLoadFuns.Add("SystemInform", LoadSystemInformTableData);
					m_TableLoadFuns.Add("Talk", LoadTalkTableData);
					m_TableLoadFuns.Add("TaskAward", LoadTaskAwardTableData);
					m_TableLoadFuns.Add("TaskBoss", LoadTaskBossTableData);
					m_TableLoadFuns.Add("TimerRule", LoadTimerRuleTableData);
					m_TableLoadFuns.Add("TopPVP", LoadTopPVPTableData);
					// Last entry. A new table needs its own Add here, or bytes for it cannot be
					// delivered through this map.
					m_TableLoadFuns.Add("Vehicle", LoadVehicleTableData);
				}
				// Returns the same dictionary object on every read after the first build.
				return m_TableLoadFuns;
			}
        }

		
		/// <summary>
		/// Byte-array loader for one table. It forwards the given array, unchanged and unchecked,
		/// to the table's LoadData(byte[]) overload. Every Load...TableData method below has this
		/// one-line shape, and these are the methods the callback map points to; callers can also
		/// invoke them directly. Null or empty arrays are passed through as they are, and the table
		/// class decides what they mean.
		/// </summary>
		public void LoadActivityAttrTimeTableData(byte[] stramByte)
		{
          ActivityAttrTimeTableInstance.LoadData(stramByte);
		}
		
		public void LoadActivityCondActionTableData(byte[] stramByte)
		{
          ActivityCondActionTableInstance.LoadData(stramByte);
		}
		
		public void LoadActivityDealTableData(byte[] stramByte)
		{
          ActivityDealTableInstance.LoadData(stramByte);
		}
		
		public void LoadActivitySetPanelTableData(byte[] stramByte)
		{
          ActivitySetPanelTableInstance.LoadData(stramByte);
		}
		
		public void LoadActivityTimeTableData(byte[] stramByte)
		{
          ActivityTimeTableInstance.LoadData(stramByte);
		}
		
		public void LoadAffectBuffTableData(byte[] stramByte)
		{
          AffectBuffTableInstance.LoadData(stramByte);
		}
		
		public void LoadAiTableData(byte[] stramByte)
		{
          AiTableInstance.LoadData(stramByte);
		}
		
		public void LoadAiInterAnimaTableData(byte[] stramByte)
		{
          AiInterAnimaTableInstance.LoadData(stramByte);
		}
		
		public void LoadAttributeClientTableData(byte[] stramByte)
		{
          AttributeClientTableInstance.LoadData(stramByte);
		}
		
		public void LoadAutoCollectionTableData(byte[] stramByte)
		{
          AutoCollectionTableInstance.LoadData(stramByte);
		}
		
		public void LoadBaseActionTableData(byte[] stramByte)
		{
          BaseActionTableInstance.LoadData(stramByte);
		}
		
		public void LoadBaseConditionTableData(byte[] stramByte)
		{
          BaseConditionTableInstance.LoadData(stramByte);
		}
		
		public void LoadChapterOptionTableData(byte[] stramByte)
		{
          ChapterOptionTableInstance.LoadData(stramByte);
		}
		
		public void LoadClickNpcTableData(byte[] stramByte)
		{
          ClickNpcTableInstance.LoadData(stramByte);
		}
		
		public void LoadConditionsTableData(byte[] stramByte)
		{
          ConditionsTableInstance.LoadData(stramByte);
		}
		
		public void LoadConvertTableData(byte[] stramByte)
		{
          ConvertTableInstance.LoadData(stramByte);
		}
		
		public void LoadCurrencyTableData(byte[] stramByte)
		{
          CurrencyTableInstance.LoadData(stramByte);
		}
		
		public void LoadDailyTaskTableData(byte[] stramByte)
		{
          DailyTaskTableInstance.LoadData(stramByte);
		}
		
		public void LoadDamageTableData(byte[] stramByte)
		{
          DamageTableInstance.LoadData(stramByte);
		}
		
		public void LoadDeviceTableData(byte[] stramByte)
		{
          DeviceTableInstance.LoadData(stramByte);
		}
		
		public void LoadDropTableData(byte[] stramByte)
		{
          DropTableInstance.LoadData(stramByte);
		}
		
		public void LoadEffectTableData(byte[] stramByte)
		{
          EffectTableInstance.LoadData(stramByte);
		}
		
		public void LoadElemTypesTableData(byte[] stramByte)
		{
          ElemTypesTableInstance.LoadData(stramByte);
		}
		
		public void LoadExchangeTableData(byte[] stramByte)
		{
          ExchangeTableInstance.LoadData(stramByte);
		}
		
		public void LoadFightOpTypesTableData(byte[] stramByte)
		{
          FightOpTypesTableInstance.LoadData(stramByte);
		}
		
		public void LoadFightRelationTableData(byte[] stramByte)
		{
          FightRelationTableInstance.LoadData(stramByte);
		}
		
		public void LoadFishTableData(byte[] stramByte)
		{
          FishTableInstance.LoadData(stramByte);
		}
		
		public void LoadGamesTableData(byte[] stramByte)
		{
          GamesTableInstance.LoadData(stramByte);
		}
		
		public void LoadGameWelfareTableData(byte[] stramByte)
		{
          GameWelfareTableInstance.LoadData(stramByte);
		}
		
		public void LoadGlobalSetTableData(byte[] stramByte)
		{
          GlobalSetTableInstance.LoadData(stramByte);
		}
		
		public void LoadHomeCoordinateTableData(byte[] stramByte)
		{
          HomeCoordinateTableInstance.LoadData(stramByte);
		}
		
		public void LoadHomePirateTableData(byte[] stramByte)
		{
          HomePirateTableInstance.LoadData(stramByte);
		}
		
		public void LoadInforTipsTableData(byte[] stramByte)
		{
          InforTipsTableInstance.LoadData(stramByte);
		}
		
		/// <summary>
		/// Fills InstanceTable and is the target of the "Instance" callback key. It has nothing to
		/// do with the manager's own _instance field.
		/// </summary>
		public void LoadInstanceTableData(byte[] stramByte)
		{
          InstanceTableInstance.LoadData(stramByte);
		}
		
		public void LoadInstanceInformTableData(byte[] stramByte)
		{
          InstanceInformTableInstance.LoadData(stramByte);
		}
		
		public void LoadInterAnimaTableData(byte[] stramByte)
		{
          InterAnimaTableInstance.LoadData(stramByte);
		}
		
		public void LoadInvestigateScheAwardTableData(byte[] stramByte)
		{
          InvestigateScheAwardTableInstance.LoadData(stramByte);
		}
		
		public void LoadInvestigateTaskTableData(byte[] stramByte)
		{
          InvestigateTaskTableInstance.LoadData(stramByte);
		}
		
		/// <summary>
		/// Target of the "Item" key. Afterwards, GetItemDataList and GetItemDataByKey call into the
		/// same ItemTableInstance that received these bytes.
		/// </summary>
		public void LoadItemTableData(byte[] stramByte)
		{
          ItemTableInstance.LoadData(stramByte);
		}
		
		public void LoadLanguage0TableData(byte[] stramByte)
		{
          Language0TableInstance.LoadData(stramByte);
		}
		
		public void LoadLearnSkillTableData(byte[] stramByte)
		{
          LearnSkillTableInstance.LoadData(stramByte);
		}
		
		public void LoadLightRefractTableData(byte[] stramByte)
		{
          LightRefractTableInstance.LoadData(stramByte);
		}
		
		public void LoadMailTableData(byte[] stramByte)
		{
          MailTableInstance.LoadData(stramByte);
		}
		
		public void LoadMainPanelButtonTableData(byte[] stramByte)
		{
          MainPanelButtonTableInstance.LoadData(stramByte);
		}
		
		public void LoadMainPetEventTableData(byte[] stramByte)
		{
          MainPetEventTableInstance.LoadData(stramByte);
		}
		
		public void LoadMakeTableData(byte[] stramByte)
		{
          MakeTableInstance.LoadData(stramByte);
		}
		
		public void LoadMallTableData(byte[] stramByte)
		{
          MallTableInstance.LoadData(stramByte);
		}
		
		public void LoadMapPathTableData(byte[] stramByte)
		{
          MapPathTableInstance.LoadData(stramByte);
		}
		
		public void LoadMilitaryTitleTableData(byte[] stramByte)
		{
          MilitaryTitleTableInstance.LoadData(stramByte);
		}
		
		public void LoadMultiExchangeTableData(byte[] stramByte)
		{
          MultiExchangeTableInstance.LoadData(stramByte);
		}
		
		public void LoadNpcTableData(byte[] stramByte)
		{
          NpcTableInstance.LoadData(stramByte);
		}
		
		public void LoadNpcUITableData(byte[] stramByte)
		{
          NpcUITableInstance.LoadData(stramByte);
		}
		
		public void LoadNpcWalkRectTableData(byte[] stramByte)
		{
          NpcWalkRectTableInstance.LoadData(stramByte);
		}
		
		public void LoadPanelStateTableData(byte[] stramByte)
		{
          PanelStateTableInstance.LoadData(stramByte);
		}
		
		/// <summary>
		/// Loads PetTable, whose rows are typed PetItem. Don't confuse it with
		/// LoadPetItemTableData, which loads PetItemTable.
		/// </summary>
		public void LoadPetTableData(byte[] stramByte)
		{
          PetTableInstance.LoadData(stramByte);
		}
		
		public void LoadPetAssignAttrTableData(byte[] stramByte)
		{
          PetAssignAttrTableInstance.LoadData(stramByte);
		}
		
		public void LoadPetChallengeTableData(byte[] stramByte)
		{
          PetChallengeTableInstance.LoadData(stramByte);
		}
		
		public void LoadPeteggTableData(byte[] stramByte)
		{
          PeteggTableInstance.LoadData(stramByte);
		}
		
		public void LoadPetfoodTableData(byte[] stramByte)
		{
          PetfoodTableInstance.LoadData(stramByte);
		}
		
		public void LoadPetFuseTableData(byte[] stramByte)
		{
          PetFuseTableInstance.LoadData(stramByte);
		}
		
		/// <summary>
		/// Loads PetItemTable, reached through the "PetItem" key. Its rows are typed PetItemItem,
		/// unlike PetTable's rows, which are typed PetItem.
		/// </summary>
		public void LoadPetItemTableData(byte[] stramByte)
		{
          PetItemTableInstance.LoadData(stramByte);
		}
		
		public void LoadPetNatureTableData(byte[] stramByte)
		{
          PetNatureTableInstance.LoadData(stramByte);
		}
		
		public void LoadPetskinTableData(byte[] stramByte)
		{
          PetskinTableInstance.LoadData(stramByte);
		}
		
		public void LoadPetTalentTableData(byte[] stramByte)
		{
          PetTalentTableInstance.LoadData(stramByte);
		}
		
		public void LoadPlanetManualTableData(byte[] stramByte)
		{
          PlanetManualTableInstance.LoadData(stramByte);
		}
		
		public void LoadProcessTypeTableData(byte[] stramByte)
		{
          ProcessTypeTableInstance.LoadData(stramByte);
		}
		
		public void LoadPveBossTableData(byte[] stramByte)
		{
          PveBossTableInstance.LoadData(stramByte);
		}
		
		/// <summary>
		/// Loads the table whose key getter takes two ids, GetQuestionandanswerDataByKey(id,
		/// rightanswerID).
		/// </summary>
		public void LoadQuestionandanswerTableData(byte[] stramByte)
		{
          QuestionandanswerTableInstance.LoadData(stramByte);
		}
		
		public void LoadRedDotTableData(byte[] stramByte)
		{
          RedDotTableInstance.LoadData(stramByte);
		}
		
		public void LoadSceneBossTableData(byte[] stramByte)
		{
          SceneBossTableInstance.LoadData(stramByte);
		}
		
		public void LoadSceneBossAwardTableData(byte[] stramByte)
		{
          SceneBossAwardTableInstance.LoadData(stramByte);
		}
		
		public void LoadSceneStatusTableData(byte[] stramByte)
		{
          SceneStatusTableInstance.LoadData(stramByte);
		}
		
		public void LoadSceneTimeTableData(byte[] stramByte)
		{
          SceneTimeTableInstance.LoadData(stramByte);
		}
		
		public void LoadSeedTableData(byte[] stramByte)
		{
          SeedTableInstance.LoadData(stramByte);
		}
		
		public void LoadSeerColorTableData(byte[] stramByte)
		{
          SeerColorTableInstance.LoadData(stramByte);
		}
		
		public void LoadSeerheadTableData(byte[] stramByte)
		{
          SeerheadTableInstance.LoadData(stramByte);
		}
		
		public void LoadServerListTableData(byte[] stramByte)
		{
          ServerListTableInstance.LoadData(stramByte);
		}
		
		public void LoadSevenDayAwardTableData(byte[] stramByte)
		{
          SevenDayAwardTableInstance.LoadData(stramByte);
		}
		
		public void LoadShareTableData(byte[] stramByte)
		{
          ShareTableInstance.LoadData(stramByte);
		}
		
		public void LoadShopTableData(byte[] stramByte)
		{
          ShopTableInstance.LoadData(stramByte);
		}
		
		public void LoadSignInTableData(byte[] stramByte)
		{
          SignInTableInstance.LoadData(stramByte);
		}
		
		public void LoadSkillTableData(byte[] stramByte)
		{
          SkillTableInstance.LoadData(stramByte);
		}
		
		public void LoadSoundPlayTableData(byte[] stramByte)
		{
          SoundPlayTableInstance.LoadData(stramByte);
		}
		
		public void LoadAlderelChallengeTableData(byte[] stramByte)
		{
          AlderelChallengeTableInstance.LoadData(stramByte);
		}
		
		public void LoadStarEnergyTableData(byte[] stramByte)
		{
          StarEnergyTableInstance.LoadData(stramByte);
		}
		
		public void LoadSubmitMaterialsTableData(byte[] stramByte)
		{
          SubmitMaterialsTableInstance.LoadData(stramByte);
		}
		
		public void LoadSuitTableData(byte[] stramByte)
		{
          SuitTableInstance.LoadData(stramByte);
		}
		
		/// <summary>
		/// The key "SuperNONO" keeps the upper-case NONO from the type name. The matching key
		/// getter takes a uint named Level.
		/// </summary>
		public void LoadSuperNONOTableData(byte[] stramByte)
		{
          SuperNONOTableInstance.LoadData(stramByte);
		}
		
		public void LoadSurfaceTableData(byte[] stramByte)
		{
          SurfaceTableInstance.LoadData(stramByte);
		}
		
		public void LoadSystemInformTableData(byte[] stramByte)
		{
          SystemInformTableInstance.LoadData(stramByte);
		}
		
		public void LoadTalkTableData(byte[] stramByte)
		{
          TalkTableInstance.LoadData(stramByte);
		}
		
		public void LoadTaskAwardTableData(byte[] stramByte)
		{
          TaskAwardTableInstance.LoadData(stramByte);
		}
		
		public void LoadTaskBossTableData(byte[] stramByte)
		{
          TaskBossTableInstance.LoadData(stramByte);
		}
		
		public void LoadTimerRuleTableData(byte[] stramByte)
		{
          TimerRuleTableInstance.LoadData(stramByte);
		}
		
		public void LoadTopPVPTableData(byte[] stramByte)
		{
          TopPVPTableInstance.LoadData(stramByte);
		}
		
		public void LoadVehicleTableData(byte[] stramByte)
		{
          // Last byte-array loader; it is the target of the "Vehicle" key.
          VehicleTableInstance.LoadData(stramByte);
		}
		
		/// <summary>
		/// List getter. It returns whatever array the table's GetDataList gives back, with no copy,
		/// filtering or null check here. Each Get...DataList below works the same way for its own
		/// table. What a caller gets before any load, and whether changing the returned array
		/// affects the table, depend on the table class.
		/// </summary>
		public ActivityAttrTimeItem[] GetActivityAttrTimeDataList()
		{
            return ActivityAttrTimeTableInstance.GetDataList();
		}

		public ActivityCondActionItem[] GetActivityCondActionDataList()
		{
            return ActivityCondActionTableInstance.GetDataList();
		}

		public ActivityDealItem[] GetActivityDealDataList()
		{
            return ActivityDealTableInstance.GetDataList();
		}

		public ActivitySetPanelItem[] GetActivitySetPanelDataList()
		{
            return ActivitySetPanelTableInstance.GetDataList();
		}

		public ActivityTimeItem[] GetActivityTimeDataList()
		{
            return ActivityTimeTableInstance.GetDataList();
		}

		public AffectBuffItem[] GetAffectBuffDataList()
		{
            return AffectBuffTableInstance.GetDataList();
		}

		public AiItem[] GetAiDataList()
		{
            return AiTableInstance.GetDataList();
		}

		public AiInterAnimaItem[] GetAiInterAnimaDataList()
		{
            return AiInterAnimaTableInstance.GetDataList();
		}

		public AttributeClientItem[] GetAttributeClientDataList()
		{
            return AttributeClientTableInstance.GetDataList();
		}

		public AutoCollectionItem[] GetAutoCollectionDataList()
		{
            return AutoCollectionTableInstance.GetDataList();
		}

		public BaseActionItem[] GetBaseActionDataList()
		{
            return BaseActionTableInstance.GetDataList();
		}

		public BaseConditionItem[] GetBaseConditionDataList()
		{
            return BaseConditionTableInstance.GetDataList();
		}

		public ChapterOptionItem[] GetChapterOptionDataList()
		{
            return ChapterOptionTableInstance.GetDataList();
		}

		public ClickNpcItem[] GetClickNpcDataList()
		{
            return ClickNpcTableInstance.GetDataList();
		}

		public ConditionsItem[] GetConditionsDataList()
		{
            return ConditionsTableInstance.GetDataList();
		}

		public ConvertItem[] GetConvertDataList()
		{
            return ConvertTableInstance.GetDataList();
		}

		public CurrencyItem[] GetCurrencyDataList()
		{
            return CurrencyTableInstance.GetDataList();
		}

		public DailyTaskItem[] GetDailyTaskDataList()
		{
            return DailyTaskTableInstance.GetDataList();
		}

		public DamageItem[] GetDamageDataList()
		{
            return DamageTableInstance.GetDataList();
		}

		public DeviceItem[] GetDeviceDataList()
		{
            return DeviceTableInstance.GetDataList();
		}

		public DropItem[] GetDropDataList()
		{
            return DropTableInstance.GetDataList();
		}

		public EffectItem[] GetEffectDataList()
		{
            return EffectTableInstance.GetDataList();
		}

		public ElemTypesItem[] GetElemTypesDataList()
		{
            return ElemTypesTableInstance.GetDataList();
		}

		public ExchangeItem[] GetExchangeDataList()
		{
            return ExchangeTableInstance.GetDataList();
		}

		public FightOpTypesItem[] GetFightOpTypesDataList()
		{
            return FightOpTypesTableInstance.GetDataList();
		}

		public FightRelationItem[] GetFightRelationDataList()
		{
            return FightRelationTableInstance.GetDataList();
		}

		public FishItem[] GetFishDataList()
		{
            return FishTableInstance.GetDataList();
		}

		public GamesItem[] GetGamesDataList()
		{
            return GamesTableInstance.GetDataList();
		}

		public GameWelfareItem[] GetGameWelfareDataList()
		{
            return GameWelfareTableInstance.GetDataList();
		}

		public GlobalSetItem[] GetGlobalSetDataList()
		{
            return GlobalSetTableInstance.GetDataList();
		}

		public HomeCoordinateItem[] GetHomeCoordinateDataList()
		{
            return HomeCoordinateTableInstance.GetDataList();
		}

		public HomePirateItem[] GetHomePirateDataList()
		{
            return HomePirateTableInstance.GetDataList();
		}

		public InforTipsItem[] GetInforTipsDataList()
		{
            return InforTipsTableInstance.GetDataList();
		}

		public InstanceItem[] GetInstanceDataList()
		{
            // Returns InstanceTable rows as InstanceItem. The name refers to that table, not to
            // the manager singleton.
            return InstanceTableInstance.GetDataList();
		}

		public InstanceInformItem[] GetInstanceInformDataList()
		{
            return InstanceInformTableInstance.GetDataList();
		}

		public InterAnimaItem[] GetInterAnimaDataList()
		{
            return InterAnimaTableInstance.GetDataList();
		}

		public InvestigateScheAwardItem[] GetInvestigateScheAwardDataList()
		{
            return InvestigateScheAwardTableInstance.GetDataList();
		}

		public InvestigateTaskItem[] GetInvestigateTaskDataList()
		{
            return InvestigateTaskTableInstance.GetDataList();
		}

		/// <summary>
		/// ItemTable's row type is ItemItem: the table name "Item" followed by the "Item" suffix
		/// used for every row type here.
		/// </summary>
		public ItemItem[] GetItemDataList()
		{
            return ItemTableInstance.GetDataList();
		}

		public Language0Item[] GetLanguage0DataList()
		{
            return Language0TableInstance.GetDataList();
		}

		public LearnSkillItem[] GetLearnSkillDataList()
		{
            return LearnSkillTableInstance.GetDataList();
		}

		public LightRefractItem[] GetLightRefractDataList()
		{
            return LightRefractTableInstance.GetDataList();
		}

		public MailItem[] GetMailDataList()
		{
            return MailTableInstance.GetDataList();
		}

		public MainPanelButtonItem[] GetMainPanelButtonDataList()
		{
            return MainPanelButtonTableInstance.GetDataList();
		}

		public MainPetEventItem[] GetMainPetEventDataList()
		{
            return MainPetEventTableInstance.GetDataList();
		}

		public MakeItem[] GetMakeDataList()
		{
            return MakeTableInstance.GetDataList();
		}

		public MallItem[] GetMallDataList()
		{
            return MallTableInstance.GetDataList();
		}

		public MapPathItem[] GetMapPathDataList()
		{
            return MapPathTableInstance.GetDataList();
		}

		public MilitaryTitleItem[] GetMilitaryTitleDataList()
		{
            return MilitaryTitleTableInstance.GetDataList();
		}

		public MultiExchangeItem[] GetMultiExchangeDataList()
		{
            return MultiExchangeTableInstance.GetDataList();
		}

		public NpcItem[] GetNpcDataList()
		{
            return NpcTableInstance.GetDataList();
		}

		public NpcUIItem[] GetNpcUIDataList()
		{
            return NpcUITableInstance.GetDataList();
		}

		public NpcWalkRectItem[] GetNpcWalkRectDataList()
		{
            return NpcWalkRectTableInstance.GetDataList();
		}

		public PanelStateItem[] GetPanelStateDataList()
		{
            return PanelStateTableInstance.GetDataList();
		}

		/// <summary>
		/// Returns PetTable rows, typed PetItem. PetItemTable's row type is PetItemItem, returned
		/// by GetPetItemDataList.
		/// </summary>
		public PetItem[] GetPetDataList()
		{
            return PetTableInstance.GetDataList();
		}

		public PetAssignAttrItem[] GetPetAssignAttrDataList()
		{
            return PetAssignAttrTableInstance.GetDataList();
		}

		public PetChallengeItem[] GetPetChallengeDataList()
		{
            return PetChallengeTableInstance.GetDataList();
		}

		public PeteggItem[] GetPeteggDataList()
		{
            return PeteggTableInstance.GetDataList();
		}

		public PetfoodItem[] GetPetfoodDataList()
		{
            return PetfoodTableInstance.GetDataList();
		}

		public PetFuseItem[] GetPetFuseDataList()
		{
            return PetFuseTableInstance.GetDataList();
		}

		/// <summary>
		/// Returns PetItemTable rows as PetItemItem. Compare GetPetDataList, whose PetItem rows
		/// belong to PetTable.
		/// </summary>
		public PetItemItem[] GetPetItemDataList()
		{
            return PetItemTableInstance.GetDataList();
		}

		public PetNatureItem[] GetPetNatureDataList()
		{
            return PetNatureTableInstance.GetDataList();
		}

		public PetskinItem[] GetPetskinDataList()
		{
            return PetskinTableInstance.GetDataList();
		}

		public PetTalentItem[] GetPetTalentDataList()
		{
            return PetTalentTableInstance.GetDataList();
		}

		public PlanetManualItem[] GetPlanetManualDataList()
		{
            return PlanetManualTableInstance.GetDataList();
		}

		public ProcessTypeItem[] GetProcessTypeDataList()
		{
            return ProcessTypeTableInstance.GetDataList();
		}

		public PveBossItem[] GetPveBossDataList()
		{
            return PveBossTableInstance.GetDataList();
		}

		public QuestionandanswerItem[] GetQuestionandanswerDataList()
		{
            return QuestionandanswerTableInstance.GetDataList();
		}

		public RedDotItem[] GetRedDotDataList()
		{
            return RedDotTableInstance.GetDataList();
		}

		public SceneBossItem[] GetSceneBossDataList()
		{
            return SceneBossTableInstance.GetDataList();
		}

		public SceneBossAwardItem[] GetSceneBossAwardDataList()
		{
            return SceneBossAwardTableInstance.GetDataList();
		}

		public SceneStatusItem[] GetSceneStatusDataList()
		{
            return SceneStatusTableInstance.GetDataList();
		}

		public SceneTimeItem[] GetSceneTimeDataList()
		{
            return SceneTimeTableInstance.GetDataList();
		}

		public SeedItem[] GetSeedDataList()
		{
            return SeedTableInstance.GetDataList();
		}

		public SeerColorItem[] GetSeerColorDataList()
		{
            return SeerColorTableInstance.GetDataList();
		}

		public SeerheadItem[] GetSeerheadDataList()
		{
            return SeerheadTableInstance.GetDataList();
		}

		public ServerListItem[] GetServerListDataList()
		{
            return ServerListTableInstance.GetDataList();
		}

		public SevenDayAwardItem[] GetSevenDayAwardDataList()
		{
            return SevenDayAwardTableInstance.GetDataList();
		}

		public ShareItem[] GetShareDataList()
		{
            return ShareTableInstance.GetDataList();
		}

		public ShopItem[] GetShopDataList()
		{
            return ShopTableInstance.GetDataList();
		}

		public SignInItem[] GetSignInDataList()
		{
            return SignInTableInstance.GetDataList();
		}

		public SkillItem[] GetSkillDataList()
		{
            return SkillTableInstance.GetDataList();
		}

		public SoundPlayItem[] GetSoundPlayDataList()
		{
            return SoundPlayTableInstance.GetDataList();
		}

		public AlderelChallengeItem[] GetAlderelChallengeDataList()
		{
            return AlderelChallengeTableInstance.GetDataList();
		}

		public StarEnergyItem[] GetStarEnergyDataList()
		{
            return StarEnergyTableInstance.GetDataList();
		}

		public SubmitMaterialsItem[] GetSubmitMaterialsDataList()
		{
            return SubmitMaterialsTableInstance.GetDataList();
		}

		public SuitItem[] GetSuitDataList()
		{
            return SuitTableInstance.GetDataList();
		}

		public SuperNONOItem[] GetSuperNONODataList()
		{
            return SuperNONOTableInstance.GetDataList();
		}

		public SurfaceItem[] GetSurfaceDataList()
		{
            return SurfaceTableInstance.GetDataList();
		}

		public SystemInformItem[] GetSystemInformDataList()
		{
            return SystemInformTableInstance.GetDataList();
		}

		public TalkItem[] GetTalkDataList()
		{
            return TalkTableInstance.GetDataList();
		}

		public TaskAwardItem[] GetTaskAwardDataList()
		{
            return TaskAwardTableInstance.GetDataList();
		}

		public TaskBossItem[] GetTaskBossDataList()
		{
            return TaskBossTableInstance.GetDataList();
		}

		public TimerRuleItem[] GetTimerRuleDataList()
		{
            return TimerRuleTableInstance.GetDataList();
		}

		public TopPVPItem[] GetTopPVPDataList()
		{
            return TopPVPTableInstance.GetDataList();
		}

		public VehicleItem[] GetVehicleDataList()
		{
            // Last list getter. Like the others, it triggers no loading, even if the table has not
            // been loaded yet.
            return VehicleTableInstance.GetDataList();
		}

		/// <summary>
		/// Key getter. It passes the key straight to the table's GetDataByKey and returns the
		/// result. Most tables here are keyed by a single uint. The exceptions are MainPanelButton
		/// and PanelState, keyed by string, and Questionandanswer, keyed by two uints. What comes
		/// back for a key that isn't present is decided by the table class; no null check is done
		/// here.
		/// </summary>
		public	ActivityAttrTimeItem GetActivityAttrTimeDataByKey(uint id)
		{
			return ActivityAttrTimeTableInstance.GetDataByKey(id);
		}

		public	ActivityCondActionItem GetActivityCondActionDataByKey(uint id)
		{
			return ActivityCondActionTableInstance.GetDataByKey(id);
		}

		public	ActivityDealItem GetActivityDealDataByKey(uint id)
		{
			return ActivityDealTableInstance.GetDataByKey(id);
		}

		public	ActivitySetPanelItem GetActivitySetPanelDataByKey(uint id)
		{
			return ActivitySetPanelTableInstance.GetDataByKey(id);
		}

		public	ActivityTimeItem GetActivityTimeDataByKey(uint id)
		{
			return ActivityTimeTableInstance.GetDataByKey(id);
		}

		public	AffectBuffItem GetAffectBuffDataByKey(uint id)
		{
			return AffectBuffTableInstance.GetDataByKey(id);
		}

		public	AiItem GetAiDataByKey(uint id)
		{
			return AiTableInstance.GetDataByKey(id);
		}

		public	AiInterAnimaItem GetAiInterAnimaDataByKey(uint id)
		{
			return AiInterAnimaTableInstance.GetDataByKey(id);
		}

		public	AttributeClientItem GetAttributeClientDataByKey(uint id)
		{
			return AttributeClientTableInstance.GetDataByKey(id);
		}

		public	AutoCollectionItem GetAutoCollectionDataByKey(uint id)
		{
			return AutoCollectionTableInstance.GetDataByKey(id);
		}

		public	BaseActionItem GetBaseActionDataByKey(uint id)
		{
			return BaseActionTableInstance.GetDataByKey(id);
		}

		public	BaseConditionItem GetBaseConditionDataByKey(uint id)
		{
			return BaseConditionTableInstance.GetDataByKey(id);
		}

		/// <summary>
		/// The parameter is named ID here rather than id. Only the name differs; the uint is passed
		/// on unchanged. The same holds for the FightRelation, Games, GameWelfare and Mail key
		/// getters.
		/// </summary>
		public	ChapterOptionItem GetChapterOptionDataByKey(uint ID)
		{
			return ChapterOptionTableInstance.GetDataByKey(ID);
		}

		public	ClickNpcItem GetClickNpcDataByKey(uint id)
		{
			return ClickNpcTableInstance.GetDataByKey(id);
		}

		public	ConditionsItem GetConditionsDataByKey(uint id)
		{
			return ConditionsTableInstance.GetDataByKey(id);
		}

		public	ConvertItem GetConvertDataByKey(uint id)
		{
			return ConvertTableInstance.GetDataByKey(id);
		}

		public	CurrencyItem GetCurrencyDataByKey(uint id)
		{
			return CurrencyTableInstance.GetDataByKey(id);
		}

		public	DailyTaskItem GetDailyTaskDataByKey(uint id)
		{
			return DailyTaskTableInstance.GetDataByKey(id);
		}

		public	DamageItem GetDamageDataByKey(uint id)
		{
			return DamageTableInstance.GetDataByKey(id);
		}

		public	DeviceItem GetDeviceDataByKey(uint id)
		{
			return DeviceTableInstance.GetDataByKey(id);
		}

		public	DropItem GetDropDataByKey(uint id)
		{
			return DropTableInstance.GetDataByKey(id);
		}

		public	EffectItem GetEffectDataByKey(uint id)
		{
			return EffectTableInstance.GetDataByKey(id);
		}

		public	ElemTypesItem GetElemTypesDataByKey(uint id)
		{
			return ElemTypesTableInstance.GetDataByKey(id);
		}

		public	ExchangeItem GetExchangeDataByKey(uint id)
		{
			return ExchangeTableInstance.GetDataByKey(id);
		}

		public	FightOpTypesItem GetFightOpTypesDataByKey(uint id)
		{
			return FightOpTypesTableInstance.GetDataByKey(id);
		}

		public	FightRelationItem GetFightRelationDataByKey(uint ID)
		{
			return FightRelationTableInstance.GetDataByKey(ID);
		}

		public	FishItem GetFishDataByKey(uint id)
		{
			return FishTableInstance.GetDataByKey(id);
		}

		public	GamesItem GetGamesDataByKey(uint ID)
		{
			return GamesTableInstance.GetDataByKey(ID);
		}

		public	GameWelfareItem GetGameWelfareDataByKey(uint ID)
		{
			return GameWelfareTableInstance.GetDataByKey(ID);
		}

		public	GlobalSetItem GetGlobalSetDataByKey(uint id)
		{
			return GlobalSetTableInstance.GetDataByKey(id);
		}

		public	HomeCoordinateItem GetHomeCoordinateDataByKey(uint id)
		{
			return HomeCoordinateTableInstance.GetDataByKey(id);
		}

		public	HomePirateItem GetHomePirateDataByKey(uint id)
		{
			return HomePirateTableInstance.GetDataByKey(id);
		}

		public	InforTipsItem GetInforTipsDataByKey(uint id)
		{
			return InforTipsTableInstance.GetDataByKey(id);
		}

		public	InstanceItem GetInstanceDataByKey(uint id)
		{
			return InstanceTableInstance.GetDataByKey(id);
		}

		public	InstanceInformItem GetInstanceInformDataByKey(uint id)
		{
			return InstanceInformTableInstance.GetDataByKey(id);
		}

		public	InterAnimaItem GetInterAnimaDataByKey(uint id)
		{
			return InterAnimaTableInstance.GetDataByKey(id);
		}

		public	InvestigateScheAwardItem GetInvestigateScheAwardDataByKey(uint id)
		{
			return InvestigateScheAwardTableInstance.GetDataByKey(id);
		}

		public	InvestigateTaskItem GetInvestigateTaskDataByKey(uint id)
		{
			return InvestigateTaskTableInstance.GetDataByKey(id);
		}

		/// <summary>
		/// Reads ItemTable only. For PetItemTable rows use GetPetItemDataByKey, which goes to a
		/// different table object.
		/// </summary>
		public	ItemItem GetItemDataByKey(uint id)
		{
			return ItemTableInstance.GetDataByKey(id);
		}

		public	Language0Item GetLanguage0DataByKey(uint id)
		{
			return Language0TableInstance.GetDataByKey(id);
		}

		public	LearnSkillItem GetLearnSkillDataByKey(uint id)
		{
			return LearnSkillTableInstance.GetDataByKey(id);
		}

		public	LightRefractItem GetLightRefractDataByKey(uint id)
		{
			return LightRefractTableInstance.GetDataByKey(id);
		}

		public	MailItem GetMailDataByKey(uint ID)
		{
			return MailTableInstance.GetDataByKey(ID);
		}

		/// <summary>
		/// Keyed by a string name instead of a number. The string is passed through as given, so
		/// matching rules such as case sensitivity are the table's.
		/// </summary>
		public	MainPanelButtonItem GetMainPanelButtonDataByKey(string name)
		{
			return MainPanelButtonTableInstance.GetDataByKey(name);
		}

		public	MainPetEventItem GetMainPetEventDataByKey(uint id)
		{
			return MainPetEventTableInstance.GetDataByKey(id);
		}

		public	MakeItem GetMakeDataByKey(uint id)
		{
			return MakeTableInstance.GetDataByKey(id);
		}

		public	MallItem GetMallDataByKey(uint id)
		{
			return MallTableInstance.GetDataByKey(id);
		}

		/// <summary>
		/// The uint is named pathTypeId, but like the others it is handed to GetDataByKey as the
		/// key without change.
		/// </summary>
		public	MapPathItem GetMapPathDataByKey(uint pathTypeId)
		{
			return MapPathTableInstance.GetDataByKey(pathTypeId);
		}

		public	MilitaryTitleItem GetMilitaryTitleDataByKey(uint id)
		{
			return MilitaryTitleTableInstance.GetDataByKey(id);
		}

		public	MultiExchangeItem GetMultiExchangeDataByKey(uint id)
		{
			return MultiExchangeTableInstance.GetDataByKey(id);
		}

		public	NpcItem GetNpcDataByKey(uint id)
		{
			return NpcTableInstance.GetDataByKey(id);
		}

		public	NpcUIItem GetNpcUIDataByKey(uint id)
		{
			return NpcUITableInstance.GetDataByKey(id);
		}

		public	NpcWalkRectItem GetNpcWalkRectDataByKey(uint id)
		{
			return NpcWalkRectTableInstance.GetDataByKey(id);
		}

		/// <summary>
		/// Also string-keyed, though the parameter is still called id. A caller holding a number
		/// has to turn it into text first.
		/// </summary>
		public	PanelStateItem GetPanelStateDataByKey(string id)
		{
			return PanelStateTableInstance.GetDataByKey(id);
		}

		/// <summary>
		/// Looks up a PetTable row. The PetItem it returns is that table's row type, not a row of
		/// PetItemTable.
		/// </summary>
		public	PetItem GetPetDataByKey(uint id)
		{
			return PetTableInstance.GetDataByKey(id);
		}

		public	PetAssignAttrItem GetPetAssignAttrDataByKey(uint id)
		{
			return PetAssignAttrTableInstance.GetDataByKey(id);
		}

		public	PetChallengeItem GetPetChallengeDataByKey(uint id)
		{
			return PetChallengeTableInstance.GetDataByKey(id);
		}

		public	PeteggItem GetPeteggDataByKey(uint id)
		{
			return PeteggTableInstance.GetDataByKey(id);
		}

		public	PetfoodItem GetPetfoodDataByKey(uint id)
		{
			return PetfoodTableInstance.GetDataByKey(id);
		}

		public	PetFuseItem GetPetFuseDataByKey(uint id)
		{
			return PetFuseTableInstance.GetDataByKey(id);
		}

		/// <summary>
		/// Looks up PetItemTable and returns PetItemItem. The key space is PetItemTable's own, not
		/// PetTable's.
		/// </summary>
		public	PetItemItem GetPetItemDataByKey(uint id)
		{
			return PetItemTableInstance.GetDataByKey(id);
		}

		public	PetNatureItem GetPetNatureDataByKey(uint id)
		{
			return PetNatureTableInstance.GetDataByKey(id);
		}

		public	PetskinItem GetPetskinDataByKey(uint id)
		{
			return PetskinTableInstance.GetDataByKey(id);
		}

		public	PetTalentItem GetPetTalentDataByKey(uint id)
		{
			return PetTalentTableInstance.GetDataByKey(id);
		}

		public	PlanetManualItem GetPlanetManualDataByKey(uint id)
		{
			return PlanetManualTableInstance.GetDataByKey(id);
		}

		public	ProcessTypeItem GetProcessTypeDataByKey(uint id)
		{
			return ProcessTypeTableInstance.GetDataByKey(id);
		}

		public	PveBossItem GetPveBossDataByKey(uint id)
		{
			return PveBossTableInstance.GetDataByKey(id);
		}

		/// <summary>
		/// The only two-part key in this class. Both id and rightanswerID go to the table's
		/// GetDataByKey in that order, so swapping them passes a different key.
		/// </summary>
		public	QuestionandanswerItem GetQuestionandanswerDataByKey(uint id, uint rightanswerID)
		{
			return QuestionandanswerTableInstance.GetDataByKey(id, rightanswerID);
		}

		public	RedDotItem GetRedDotDataByKey(uint id)
		{
			return RedDotTableInstance.GetDataByKey(id);
		}

		public	SceneBossItem GetSceneBossDataByKey(uint id)
		{
			return SceneBossTableInstance.GetDataByKey(id);
		}

		public	SceneBossAwardItem GetSceneBossAwardDataByKey(uint id)
		{
			return SceneBossAwardTableInstance.GetDataByKey(id);
		}

		public	SceneStatusItem GetSceneStatusDataByKey(uint id)
		{
			return SceneStatusTableInstance.GetDataByKey(id);
		}

		public	SceneTimeItem GetSceneTimeDataByKey(uint id)
		{
			return SceneTimeTableInstance.GetDataByKey(id);
		}

		public	SeedItem GetSeedDataByKey(uint id)
		{
			return SeedTableInstance.GetDataByKey(id);
		}

		public	SeerColorItem GetSeerColorDataByKey(uint id)
		{
			return SeerColorTableInstance.GetDataByKey(id);
		}

		public	SeerheadItem GetSeerheadDataByKey(uint id)
		{
			return SeerheadTableInstance.GetDataByKey(id);
		}

		public	ServerListItem GetServerListDataByKey(uint id)
		{
			return ServerListTableInstance.GetDataByKey(id);
		}

		public	SevenDayAwardItem GetSevenDayAwardDataByKey(uint id)
		{
			return SevenDayAwardTableInstance.GetDataByKey(id);
		}

		public	ShareItem GetShareDataByKey(uint id)
		{
			return ShareTableInstance.GetDataByKey(id);
		}

		public	ShopItem GetShopDataByKey(uint id)
		{
			return ShopTableInstance.GetDataByKey(id);
		}

		public	SignInItem GetSignInDataByKey(uint id)
		{
			return SignInTableInstance.GetDataByKey(id);
		}

		public	SkillItem GetSkillDataByKey(uint id)
		{
			return SkillTableInstance.GetDataByKey(id);
		}

		public	SoundPlayItem GetSoundPlayDataByKey(uint id)
		{
			return SoundPlayTableInstance.GetDataByKey(id);
		}

		public	AlderelChallengeItem GetAlderelChallengeDataByKey(uint id)
		{
			return AlderelChallengeTableInstance.GetDataByKey(id);
		}

		/// <summary>
		/// starId is passed through unchanged as the table's uint key.
		/// </summary>
		public	StarEnergyItem GetStarEnergyDataByKey(uint starId)
		{
			return StarEnergyTableInstance.GetDataByKey(starId);
		}

		public	SubmitMaterialsItem GetSubmitMaterialsDataByKey(uint id)
		{
			return SubmitMaterialsTableInstance.GetDataByKey(id);
		}

		public	SuitItem GetSuitDataByKey(uint id)
		{
			return SuitTableInstance.GetDataByKey(id);
		}

		/// <summary>
		/// Level is passed as the key; the uint goes through unchanged, with no range check here.
		/// </summary>
		public	SuperNONOItem GetSuperNONODataByKey(uint Level)
		{
			return SuperNONOTableInstance.GetDataByKey(Level);
		}

		public	SurfaceItem GetSurfaceDataByKey(uint id)
		{
			return SurfaceTableInstance.GetDataByKey(id);
		}

		public	SystemInformItem GetSystemInformDataByKey(uint id)
		{
			return SystemInformTableInstance.GetDataByKey(id);
		}

		public	TalkItem GetTalkDataByKey(uint id)
		{
			return TalkTableInstance.GetDataByKey(id);
		}

		public	TaskAwardItem GetTaskAwardDataByKey(uint id)
		{
			return TaskAwardTableInstance.GetDataByKey(id);
		}

		public	TaskBossItem GetTaskBossDataByKey(uint id)
		{
			return TaskBossTableInstance.GetDataByKey(id);
		}

		public	TimerRuleItem GetTimerRuleDataByKey(uint id)
		{
			return TimerRuleTableInstance.GetDataByKey(id);
		}

		public	TopPVPItem GetTopPVPDataByKey(uint id)
		{
			return TopPVPTableInstance.GetDataByKey(id);
		}

		public	VehicleItem GetVehicleDataByKey(uint id)
		{
			// Last key getter. It returns VehicleTable's result for id directly.
			return VehicleTableInstance.GetDataByKey(id);
		}

    }


}
