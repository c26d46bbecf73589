-- TaskEventPanelCtrl: the talk under way: its talk id, what is called when it ends, and whether it is a creature's.
TaskEventPanelCtrl = {}

function TaskEventPanelCtrl.StartTalk(talkId, _, _, callBack, isPet)
	TaskEventPanelCtrl.talk = { talkId = talkId, callBack = callBack, isPet = isPet }
end
