-- QuestManager: the quests the server has told Lua about, by id (true once complete).
QuestManager = { completed = {} }

function QuestManager.GetQuestIsComplete(questId)
	return QuestManager.completed[questId] == true
end

-- The quest's state as the guide reads it: -1 once complete, 0 while not.
function QuestManager.GetQuestCurrState(questId)
	if QuestManager.GetQuestIsComplete(questId) then
		return -1
	end
	return 0
end

-- The task state of a scene unit (planet, item, object): 5 when no quest Lua knows of has a step there.
function QuestManager.JudgeNpcHasDoTask(planetId, itemId, objectId)
	return 5
end

-- Whether a quest under way has a fight with this scene unit: none that Lua knows of.
function QuestManager.JudgeNpcHasDoingTask(planetId, itemId, objectId)
	return false
end

-- Whether the quest is under way at that step: not for a quest Lua was not told of.
function QuestManager.JudgeDoingAppointTask(questId, step)
	return false
end

-- The hero visited a scene unit that a quest has a step at.
function QuestManager.OnVisitNpc(planetId, itemId, objectId)
	QuestManager.visited = { planetId = planetId, itemId = itemId, objectId = objectId }
end

-- The quest step at the recovery cabin is being done.
function QuestManager.DoingHuiFuCang()
	QuestManager.doingHuiFuCang = true
end
