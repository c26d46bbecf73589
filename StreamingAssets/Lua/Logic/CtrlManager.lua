-- CtrlManager: the Lua panel controllers. A controller is named after its panel (MainPanelCtrl
-- shows the MainPanel prefab) and is the global table of that name.
CtrlManager = {}

function CtrlManager.GetPanelName(ctrlName)
	return (string.gsub(ctrlName, "Ctrl$", ""))
end

function CtrlManager.GetCtrlName(ctrlName)
	return ctrlName
end
