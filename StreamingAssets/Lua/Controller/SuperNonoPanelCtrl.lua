-- SuperNonoPanelCtrl: the super nono panel; it draws the nono and its chips from NoNoManager.
SuperNonoPanelCtrl = {}

function SuperNonoPanelCtrl.ShowCurNonoState()
end

function SuperNonoPanelCtrl.RefreshChip()
end
