-- TaskDirectlyDoCtrl: the quest shortcuts shown for the current map.
TaskDirectlyDoCtrl = { tasks = {} }

function TaskDirectlyDoCtrl.Clear()
	TaskDirectlyDoCtrl.tasks = {}
end
