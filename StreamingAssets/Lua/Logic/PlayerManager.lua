-- PlayerManager (Lua side): what the hero runs into on the map.
PlayerManager = {}

-- The hero's collider entered another unit's (target is its transform, coll the collider).
function PlayerManager.TriggerNpc(target, coll)
	PlayerManager.triggered = target
end
