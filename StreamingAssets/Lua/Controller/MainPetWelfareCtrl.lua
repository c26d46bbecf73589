-- MainPetWelfareCtrl: the welfare panel; it draws from Manager.WelfareManager.
MainPetWelfareCtrl = {}

-- An award was taken, or the day turned.
function MainPetWelfareCtrl.Refresh()
end
