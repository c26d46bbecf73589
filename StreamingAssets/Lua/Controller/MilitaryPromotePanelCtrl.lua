-- MilitaryPromotePanelCtrl: the military promotion panel.
MilitaryPromotePanelCtrl = {}

function MilitaryPromotePanelCtrl.Awake()
	MilitaryPromotePanelCtrl.shown = true
end
