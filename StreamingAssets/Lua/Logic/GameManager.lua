-- GameManager: the game's Lua entry, run by GameStartLoad (Logic/GameManager) once the bindings are
-- registered. It loads the managers and panel controllers the C# calls by name.
require "Logic/CtrlManager"
require "Logic/MapManager"
require "Logic/QuestManager"
require "Logic/HomeManager"
require "Controller/MainPanelCtrl"
require "Controller/MinMapCtrl"
require "Controller/TaskDirectlyDoCtrl"
require "Controller/ShipPanelCtrl"
require "Logic/BattleManager"
require "Logic/AutoWalkManager"
require "Logic/NetworkManager"
require "Logic/PlayerManager"
require "Logic/UserDataMsgHandler"
require "Controller/QuickBarCtrl"
require "Controller/BattlePanelCtrl"
require "Controller/ConfirmPanelCtrl"
require "Controller/ConfirmRepairPanelCtrl"
require "Controller/PetInfoPanelCtrl"
require "Controller/PetReformPanelCtrl"
require "Controller/PetSkinGetPanelCtrl"
require "Controller/PetStorePanelCtrl"
require "Controller/PetteamPanelCtrl"
require "Controller/FightTeamPanelCtrl"
require "Controller/PetHatchPanelCtrl"
require "Controller/HomeMakeNewPanelCtrl"
require "Controller/ProcessingBin1PanelCtrl"
require "Controller/CarrierPanelCtrl"
require "Controller/PackStorePanelCtrl"
require "Controller/PackbagPanelCtrl"
require "Controller/DeviceLevelUpPanelCtrl"
require "Controller/TreadmillPanelCtrl"
require "Controller/SeerInfoPanelCtrl"
require "Controller/RankingListPanelCtrl"
require "Controller/PVPrandomPanelCtrl"
require "Controller/SuperNonoPanelCtrl"
require "Controller/MakePanelCtrl"
require "Controller/ChangeColarPanelCtrl"
require "Controller/PlanetTeamPanelCtrl"
require "Controller/EnergyGetPanelCtrl"
require "Controller/MilitaryPromotePanelCtrl"
require "Controller/GatherPanelCtrl"
require "Controller/TaskEventPanelCtrl"
require "Controller/TimelimittaskPanelCtrl"
require "Controller/MainPetWelfareCtrl"
require "Controller/CirclePrizeCtrl"
require "Controller/ActivityNoticePanelCtrl"
require "Controller/TaiwanEnterPanelCtrl"

GameManager = {}

-- Lua is ready; isDebugLua is 1 when the scripts run from the editor's folders.
function GameManager.OnInitOK(isDebugLua)
	GameManager.isDebugLua = isDebugLua == 1
	print("[lua] GameManager ready")
end

-- Shows a Lua panel by its controller's name on the common layer.
function GameManager.ShowPanel(ctrlName)
	print("[lua] show " .. ctrlName)
	Manager.UIManager.Instance:ShowPanel(ctrlName, Manager.UILayerType.Common, true)
end

-- A short message to the player.
function GameManager.ShowTips(text)
	print("[tips] " .. tostring(text))
end

-- The player tapped the ground: the hero walks there and no NPC is the tap's target any more.
function GameManager.ClickGroundHandle()
	GameManager.clickedNpc = nil
end

-- The player tapped an NPC (its Data.Scene.NPCData); the hero walks to it.
function GameManager.ClickNpcHandle(npcData)
	GameManager.clickedNpc = npcData
end

-- A private chat with another player is opened.
function GameManager.GotoPrivateChat(userId, name)
	GameManager.privateChat = { userId = userId, name = name }
end

-- The discovery list is refreshed: 1 a scene phase, 2 the boss, 3 the instance's power.
function GameManager.RefreshDiscovery(kind)
	GameManager.discoveryRefreshed = kind
end

-- A scene phase's time: its id and 1 while it runs, 0 and 2 once its time is up.
function GameManager.ScenePhaseInform(phaseId, state)
	GameManager.scenePhase = { id = phaseId, state = state }
end

-- The scene was switched (the home is entered); the quest shortcuts go with the old scene.
function GameManager.SceneSwitchSuccRefreshTask()
	TaskDirectlyDoCtrl.Clear()
end

-- The instance's power went up: the new power data and its text.
function GameManager.ShowAddPower(data, text)
	GameManager.addPower = { data = data, text = text }
end

-- A creature was caught in battle and has joined the hero.
function GameManager.ShowPetGet()
	GameManager.petGot = true
end

-- The hero arrived by ship, facing roleDir.
function GameManager.ShowShipPanel(roleDir)
	ShipPanelCtrl.module = roleDir
end

-- A creature's talk before its fight.
function GameManager.TaskEventPanel(talkId)
	GameManager.taskEventTalk = talkId
end
