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
