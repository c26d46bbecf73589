-- HomeMakeNewPanelCtrl: the home's make panel; its buttons draw from Manager.HomeManager.
HomeMakeNewPanelCtrl = {}

function HomeMakeNewPanelCtrl.ChangeAllDeviceBtnState()
end

-- A finger went down on (or moved over) the home while the grid slider shows.
function HomeMakeNewPanelCtrl.CheckgridSlider()
	HomeMakeNewPanelCtrl.dragging = true
end

function HomeMakeNewPanelCtrl.UpCheckgridSlider()
	HomeMakeNewPanelCtrl.dragging = false
end

-- A device was made.
function HomeMakeNewPanelCtrl.DeviceMakeComplete()
	HomeMakeNewPanelCtrl.made = true
end

-- An exchange was done.
function HomeMakeNewPanelCtrl.ExchangeSuccess()
end

-- The preview's animation shows (true) or stops.
function HomeMakeNewPanelCtrl.ShowPreviewAnima(show)
	HomeMakeNewPanelCtrl.previewAnima = show
end
