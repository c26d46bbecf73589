-- PetInfoPanelCtrl: the creature panel; it draws from Manager.PetManager, so a refresh has nothing to keep.
PetInfoPanelCtrl = {}

function PetInfoPanelCtrl.Refresh()
end

function PetInfoPanelCtrl.resetPet()
end

function PetInfoPanelCtrl.resetItem()
end

function PetInfoPanelCtrl.OnCompleteResetSkin()
end

-- The followed creature changed.
function PetInfoPanelCtrl.SetPetFollow()
end

-- A creature ate: the eating shows.
function PetInfoPanelCtrl.ShowEat()
	PetInfoPanelCtrl.eating = true
end

-- A creature (its catch time) gained experience.
function PetInfoPanelCtrl.UpdateMaxExp(catchTime, addExp)
	PetInfoPanelCtrl.expGain = { catchTime = catchTime, addExp = addExp }
end

-- The panel closes (a skin was added, so it opens again with it).
function PetInfoPanelCtrl.Close()
	PetInfoPanelCtrl.eating = nil
	PetInfoPanelCtrl.expGain = nil
end
