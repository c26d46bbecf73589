-- TaiwanEnterPanelCtrl: the enter panel of the Taiwan release (AppConst.isTW), up from the login until the game connects.
TaiwanEnterPanelCtrl = {}

function TaiwanEnterPanelCtrl.Awake()
	TaiwanEnterPanelCtrl.shown = true
end

function TaiwanEnterPanelCtrl.Close()
	TaiwanEnterPanelCtrl.shown = false
end
