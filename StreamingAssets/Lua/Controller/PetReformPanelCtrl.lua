-- PetReformPanelCtrl: the creature reform panel; it draws from Manager.PetManager.
PetReformPanelCtrl = {}

function PetReformPanelCtrl.Refresh()
end
