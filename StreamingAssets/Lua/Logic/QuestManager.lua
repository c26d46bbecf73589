-- QuestManager: the quests the server has told Lua about, by id (true once complete).
QuestManager = { completed = {} }

function QuestManager.GetQuestIsComplete(questId)
	return QuestManager.completed[questId] == true
end
