-- PlanetTeamPanelCtrl: the loading progress shown in the team panel while a duplicate map loads.
PlanetTeamPanelCtrl = { progress = 0 }

-- The progress, from 0 to 1.
function PlanetTeamPanelCtrl.SetLoading(progress)
	PlanetTeamPanelCtrl.progress = progress
end

-- The simulated steps done out of all the steps.
function PlanetTeamPanelCtrl.SimulationLoading(done, total)
	PlanetTeamPanelCtrl.progress = done / total
end
