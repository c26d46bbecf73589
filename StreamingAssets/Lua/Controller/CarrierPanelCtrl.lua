-- CarrierPanelCtrl: the carrier's list; it draws from ProcessingBinManager.
CarrierPanelCtrl = {}

function CarrierPanelCtrl.notiryGetList()
end
