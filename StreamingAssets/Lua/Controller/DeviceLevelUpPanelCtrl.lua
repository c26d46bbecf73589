-- DeviceLevelUpPanelCtrl: the device level-up panel; it draws from the home's data and the bag.
DeviceLevelUpPanelCtrl = {}

function DeviceLevelUpPanelCtrl.refresh()
end
