-- PetteamPanelCtrl: the creature team panel; it draws the tactic from Manager.PetManager.
PetteamPanelCtrl = {}

function PetteamPanelCtrl.onChangeTactic()
end
