-- QuickBarCtrl: the quick bar's selected unit and the throw made from one of its cells.
QuickBarCtrl = {}

-- The unit the hero has selected (or holds) changed: the bar follows the scene's selection.
function QuickBarCtrl.SelectedNpcChangedHandler()
	QuickBarCtrl.selectedUid = Manager.MapManager.Instance.SceneShowing.selectedInteractionUid
end

-- A cell was tapped.
function QuickBarCtrl.ThrowClickHandler(cell)
	QuickBarCtrl.throwCell = cell
end

-- A cell was held and let go.
function QuickBarCtrl.ThrowHoldHandler(cell)
	QuickBarCtrl.throwCell = cell
end

-- A drag to aim a throw started from a cell.
function QuickBarCtrl.ThrowDragStartHandler(cell)
	QuickBarCtrl.throwCell = cell
	QuickBarCtrl.aiming = true
end

-- The aimed throw was let go with the drag's offset.
function QuickBarCtrl.ThrowDragHandler(cell, move)
	QuickBarCtrl.aiming = false
	QuickBarCtrl.throwMove = move
end

-- The aimed throw was cancelled.
function QuickBarCtrl.ThrowDragCancelHandler(cell)
	QuickBarCtrl.aiming = false
	QuickBarCtrl.throwMove = nil
end
