-- ConfirmPanelCtrl: the confirm panel's text while it is up (Util.ConfirmPanelYesCallBack is its yes).
ConfirmPanelCtrl = {}

function ConfirmPanelCtrl.Show(text)
	ConfirmPanelCtrl.text = text
	ConfirmPanelCtrl.showYes = true
	ConfirmPanelCtrl.showNo = true
end

-- The panel with only the buttons asked for (yes, no).
function ConfirmPanelCtrl.SpacialShow(text, showYes, showNo)
	ConfirmPanelCtrl.text = text
	ConfirmPanelCtrl.showYes = showYes
	ConfirmPanelCtrl.showNo = showNo
end

function ConfirmPanelCtrl.Close()
	ConfirmPanelCtrl.text = nil
	ConfirmPanelCtrl.showYes = nil
	ConfirmPanelCtrl.showNo = nil
end
