// Stand-in server behaviour of the celebrity contests (the star vote opened from the fate screen): the
// contests are the rows of the contest sheet (data/ResXML/cn/vote_acts.xml). The run holds no calendar of
// contests, so a contest's phases count from the first time the run lists it: its sign-up is open (from an
// hour before, as a client's clock may lag) until SignSeconds after, its voting follows for VoteSeconds.
// Kept for the run: the roles signed up to each contest (in the order they signed) and the likes each got;
// a vote is one like (no contest of the sheet takes items, so a vote with items is refused). The entrants
// are indexed by rank (most likes first, then the order of signing), as both the shuffled pages and the
// ranking ask for them by index.
using System;
using System.Collections.Generic;
using RALSAVO;

public static partial class GameServer
{
    // contest index -> its entrants, in the order they signed up.
    static readonly Dictionary<long, List<VotePlayerProfile>> contestEntrants = new Dictionary<long, List<VotePlayerProfile>>();
    // contest index -> the second (since 1970) the run first listed it.
    static readonly Dictionary<int, int> contestOpened = new Dictionary<int, int>();

    static void VoteStars(Session session, ACSVoteStarsReq req, ACSVoteStarsResp resp)
    {
        resp.opt = req.opt;
        resp.index = req.index;
        lock (contestEntrants)
        {
            List<VotePlayerProfile> entrants = Kept(contestEntrants, req.index);
            switch (req.opt)
            {
                case VoteActOpt.enmVoteActOpt_GetOpenAct:
                    int now = Now32();
                    foreach (Dictionary<string, string> row in Sheet("vote_acts"))
                    {
                        int index = SheetInt(row, "Index");
                        int opened;
                        if (!contestOpened.TryGetValue(index, out opened))
                        {
                            contestOpened[index] = opened = now;
                        }
                        int voteStart = opened + SheetInt(row, "SignSeconds");
                        int voteEnd = voteStart + SheetInt(row, "VoteSeconds");
                        resp.actInfos.Add(new VoteActInfo
                        {
                            index = index,
                            type = (VoteActType)SheetInt(row, "Type"),
                            signedInPlayersCount = Kept(contestEntrants, index).Count,
                            preStartTime = opened - 3600,
                            signStartTime = opened - 3600,
                            voteStartTime = voteStart,
                            voteEndTime = voteEnd,
                            disappearTime = voteEnd,
                        });
                    }
                    break;
                case VoteActOpt.enmVoteActOpt_Sign:
                    if (entrants.Exists(p => p.roleID == session.RoleId))
                    {
                        resp.nErrorCode = 1;
                        break;
                    }
                    entrants.Add(new VotePlayerProfile { roleID = session.RoleId, likes = 0 });
                    Log("role " + session.RoleId + " signs up to contest " + req.index + " as entrant " + entrants.Count);
                    break;
                case VoteActOpt.enmVoteActOpt_GetMyProfile:
                case VoteActOpt.enmVoteActOpt_GetInfoByRoleID:
                    resp.playerProfile.AddRange(entrants.FindAll(p => req.arrRoleid.Contains(p.roleID)));
                    break;
                case VoteActOpt.enmVoteActOpt_GetInfoByIndex:
                    // A stable sort: equal likes keep the order of signing.
                    List<VotePlayerProfile> ranked = new List<VotePlayerProfile>(System.Linq.Enumerable.OrderByDescending(entrants, p => p.likes));
                    foreach (int i in req.arrIndex)
                    {
                        if (i >= 0 && i < ranked.Count)
                        {
                            resp.playerProfile.Add(ranked[i]);
                        }
                    }
                    break;
                case VoteActOpt.enmVoteActOpt_PlayerVote:
                    VotePlayerProfile aim = entrants.Find(p => p.roleID == req.aimRoleID);
                    if (aim == null || req.voteUseItem.Count > 0)
                    {
                        resp.nErrorCode = 1;
                        break;
                    }
                    aim.likes++;
                    resp.likes = aim.likes;
                    Log("role " + session.RoleId + " votes for entrant " + aim.roleID + " of contest " + req.index + ": " + aim.likes + " likes");
                    break;
            }
        }
    }
}
