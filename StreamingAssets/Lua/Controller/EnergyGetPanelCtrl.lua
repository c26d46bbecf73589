-- EnergyGetPanelCtrl: the star energy got: its text, and whether the military rank went up with it.
EnergyGetPanelCtrl = {}

function EnergyGetPanelCtrl.SetInfo(text)
	EnergyGetPanelCtrl.text = text
end

function EnergyGetPanelCtrl.Awake(militaryUp)
	EnergyGetPanelCtrl.shown = true
	EnergyGetPanelCtrl.militaryUp = militaryUp
end
