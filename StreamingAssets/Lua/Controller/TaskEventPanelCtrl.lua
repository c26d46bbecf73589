-- TaskEventPanelCtrl: the talk under way (its talk id) and what is called when it ends.
TaskEventPanelCtrl = {}

function TaskEventPanelCtrl.StartTalk(talkId, canSkip, showName, callBack, isPet)
	TaskEventPanelCtrl.talk = { talkId = talkId, canSkip = canSkip, showName = showName, callBack = callBack, isPet = isPet }
end
