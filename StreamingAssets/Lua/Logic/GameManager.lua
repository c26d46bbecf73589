-- GameManager: the Lua side of the game that the C# calls by name.
GameManager = {}
CtrlManager = {}
MapManager = {}

function GameManager.OnInitOK(isDebugLua)
	print("GameManager.OnInitOK", isDebugLua)
end

function GameManager.ShowPanel(ctrlName)
	print("GameManager.ShowPanel", ctrlName)
	Manager.UIManager.Instance:ShowPanel(ctrlName, true)
end

function GameManager.ShowTips(text)
	print("[tips] " .. tostring(text))
end

function CtrlManager.GetPanelName(ctrlName)
	return (string.gsub(ctrlName, "Ctrl$", ""))
end

function CtrlManager.GetCtrlName(ctrlName)
	return ctrlName
end

function MapManager.EnterGame(data)
	print("MapManager.EnterGame", data.base_info.nick)
end
