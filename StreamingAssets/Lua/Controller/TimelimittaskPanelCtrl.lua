-- TimelimittaskPanelCtrl: the time-limited task panel; it draws from the hero's attributes.
TimelimittaskPanelCtrl = {}

function TimelimittaskPanelCtrl.Refresh()
end
