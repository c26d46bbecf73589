-- ConfirmRepairPanelCtrl: the asked repair of a home room (ConfirmRepairPanel, on the top layer).
-- Its yes button runs Util.ConfirmPanelYesCallBack, which sends the repair.
ConfirmRepairPanelCtrl = {}

-- The text, the kind of repair, the items it needs and the gold it costs.
function ConfirmRepairPanelCtrl.Show(text, kind, needItems, needGold)
	ConfirmRepairPanelCtrl.repair = { text = text, kind = kind, needItems = needItems, needGold = needGold }
	Manager.UIManager.Instance:ShowPanel("ConfirmRepairPanelCtrl", Manager.UILayerType.Top, true)
end

function ConfirmRepairPanelCtrl.OnViewCreated(obj)
	obj:GetComponent("LuaPanelBase"):AddClick("@btn_yes", ConfirmRepairPanelCtrl.OnClickYes)
end

-- Yes: the panel closes and the repair's call-back runs.
function ConfirmRepairPanelCtrl.OnClickYes()
	local yes = Utils.Util.ConfirmPanelYesCallBack
	ConfirmRepairPanelCtrl.Close()
	if yes ~= nil then
		yes()
	end
end

function ConfirmRepairPanelCtrl.Close()
	Manager.UIManager.Instance:DestroyPanel("ConfirmRepairPanelCtrl", true)
end

-- The panel was destroyed: the repair asked and its call-back go with it.
function ConfirmRepairPanelCtrl.OnRemoved()
	ConfirmRepairPanelCtrl.repair = nil
	Utils.Util.ConfirmPanelYesCallBack = nil
end
