-- RankingListPanelCtrl: the ranking list as the server gave it.
RankingListPanelCtrl = {}

function RankingListPanelCtrl.GetRankingInfo(list)
	RankingListPanelCtrl.list = list
end

function RankingListPanelCtrl.GetSelfRankingInfo(rank, score)
	RankingListPanelCtrl.selfRank = rank
	RankingListPanelCtrl.selfScore = score
end

-- A listed player's info.
function RankingListPanelCtrl.ShowPlayInfoByUid(playerInfo)
	RankingListPanelCtrl.playerInfo = playerInfo
end
