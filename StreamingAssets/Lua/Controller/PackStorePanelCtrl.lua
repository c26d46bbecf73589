-- PackStorePanelCtrl: the store of the home's pack; it draws from the home's data.
PackStorePanelCtrl = {}

-- A device was promoted.
function PackStorePanelCtrl.RefreshByPromote()
end
