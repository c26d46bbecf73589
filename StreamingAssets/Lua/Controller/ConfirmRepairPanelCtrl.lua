-- ConfirmRepairPanelCtrl: the asked repair of a home device (Util.ConfirmPanelYesCallBack is its yes).
ConfirmRepairPanelCtrl = {}

-- The text, the kind of repair, the items it needs and the gold it costs.
function ConfirmRepairPanelCtrl.Show(text, kind, needItems, needGold)
	ConfirmRepairPanelCtrl.repair = { text = text, kind = kind, needItems = needItems, needGold = needGold }
end
