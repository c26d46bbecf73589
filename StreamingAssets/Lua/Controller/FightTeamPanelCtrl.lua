-- FightTeamPanelCtrl: the fight team panel; it draws the tactic from Manager.PetManager.
FightTeamPanelCtrl = {}

function FightTeamPanelCtrl.onChangeTactic()
end
