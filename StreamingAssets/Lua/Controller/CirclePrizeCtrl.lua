-- CirclePrizeCtrl: the prize wheel; the slot (from 1) it stops at.
CirclePrizeCtrl = {}

function CirclePrizeCtrl.ShowPrize(slot)
	CirclePrizeCtrl.slot = slot
end
