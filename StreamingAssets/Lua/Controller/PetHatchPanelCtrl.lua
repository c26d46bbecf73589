-- PetHatchPanelCtrl: the hatching panel; it draws from ProcessingBinManager.
PetHatchPanelCtrl = {}

function PetHatchPanelCtrl.refresh()
end
