-- BattleManager: the battle requests the scene makes and the battle state the C# asks about.
BattleManager = { status = "0" }

-- The current battle status as the C# reads it ("5" while a creature is being caught).
function BattleManager.GetCurrBattleStatus()
	return BattleManager.status
end

-- The hero asked to fight a wild creature of the scene.
function BattleManager.SendPveBattleRequest(serverUid)
	BattleManager.pveTarget = serverUid
end

-- The hero invited another player to a fight.
function BattleManager.SendPvpBattleInvite(userId)
	BattleManager.pvpInvitee = userId
end

-- The creature caught in the battle (its catch time).
function BattleManager.SetCatchPetId(catchTime)
	BattleManager.catchPetId = catchTime
end

-- A battle guide stops (true) or lets go on (false) the battle's countdown.
function BattleManager.SetHaveTaskStopCutdown(stop)
	BattleManager.taskStopCutdown = stop
end
