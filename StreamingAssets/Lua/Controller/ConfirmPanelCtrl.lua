-- ConfirmPanelCtrl: the confirm panel (ConfirmPanel, on the top layer) and its text while it is up.
-- Its yes button runs Util.ConfirmPanelYesCallBack, the C#'s answer to the question it asks.
ConfirmPanelCtrl = {}

local function show(text, showYes, showNo)
	ConfirmPanelCtrl.text = text
	ConfirmPanelCtrl.showYes = showYes
	ConfirmPanelCtrl.showNo = showNo
	Manager.UIManager.Instance:ShowPanel("ConfirmPanelCtrl", Manager.UILayerType.Top, true)
end

function ConfirmPanelCtrl.Show(text)
	show(text, true, true)
end

-- The panel with only the buttons asked for (yes, no).
function ConfirmPanelCtrl.SpacialShow(text, showYes, showNo)
	show(text, showYes, showNo)
end

function ConfirmPanelCtrl.OnViewCreated(obj)
	obj:GetComponent("LuaPanelBase"):AddClick("@btn_yes", ConfirmPanelCtrl.OnClickYes)
end

-- Yes: the panel closes and the call-back runs.
function ConfirmPanelCtrl.OnClickYes()
	local yes = Utils.Util.ConfirmPanelYesCallBack
	ConfirmPanelCtrl.Close()
	if yes ~= nil then
		yes()
	end
end

function ConfirmPanelCtrl.Close()
	Manager.UIManager.Instance:DestroyPanel("ConfirmPanelCtrl", true)
end

-- The panel was destroyed (closed, or a map's load took it off): its text goes with it, and so
-- does the call-back, which answers its question only.
function ConfirmPanelCtrl.OnRemoved()
	ConfirmPanelCtrl.text = nil
	ConfirmPanelCtrl.showYes = nil
	ConfirmPanelCtrl.showNo = nil
	Utils.Util.ConfirmPanelYesCallBack = nil
end
