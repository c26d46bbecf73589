-- ProcessingBin1PanelCtrl: the processing bin panel; it draws its lists from ProcessingBinManager.
ProcessingBin1PanelCtrl = {}

function ProcessingBin1PanelCtrl.notiryGetList()
end

function ProcessingBin1PanelCtrl.ResetIconData()
end

-- An item was put in: the put view starts anew.
function ProcessingBin1PanelCtrl.resetPut()
end

-- A hatched creature shows.
function ProcessingBin1PanelCtrl.showPet()
end
