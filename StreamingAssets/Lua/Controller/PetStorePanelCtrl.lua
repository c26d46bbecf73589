-- PetStorePanelCtrl: the creature store; it draws from Manager.PetManager.
PetStorePanelCtrl = {}

function PetStorePanelCtrl.onRefresh()
end
