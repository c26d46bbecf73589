-- GatherPanelCtrl: the gathering bar: its text and the time the gathering takes.
GatherPanelCtrl = {}

function GatherPanelCtrl.Show(text, totalTime)
	GatherPanelCtrl.text = text
	GatherPanelCtrl.totalTime = totalTime
end
