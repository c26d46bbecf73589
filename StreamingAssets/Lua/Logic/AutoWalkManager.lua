-- AutoWalkManager (Lua side): the one-key walk that the C# reports on while Manager.AutoWalkManager walks.
AutoWalkManager = {}

-- The walk was broken off (by a tap, a panel, a blocked path); reason is "CanWalkButNotWalk" when the hero could not walk.
function AutoWalkManager.InterruptAutoWalk(reason)
	AutoWalkManager.interrupted = reason or true
end

-- The operation at the end of the walk (a gather, a fight) is done: true when it succeeded.
function AutoWalkManager.OperatorCallBack(ok)
	AutoWalkManager.operatorOk = ok
end

-- The hero landed after a jump on the way.
function AutoWalkManager.EventCallBack()
	AutoWalkManager.landed = true
end

-- The hero picked up the unit of that uid on the way.
function AutoWalkManager.PickUpNpcCallBack(uid)
	AutoWalkManager.pickedUid = uid
end
