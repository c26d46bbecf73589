-- MinMapCtrl: the units the minimap marks, by server uid.
MinMapCtrl = { npcs = {} }

function MinMapCtrl.CreatMinMapNpc(npcData)
	MinMapCtrl.npcs[npcData.serverUid] = npcData
end

function MinMapCtrl.ClearMinMapNpc()
	MinMapCtrl.npcs = {}
end

function MinMapCtrl.RemoveMinMapNpc(uid)
	MinMapCtrl.npcs[uid] = nil
end
