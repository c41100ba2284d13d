using RALSAVO;

/// <summary>
/// View of RankProxy: the leaderboard panel, given each answer of the rank requests.
/// </summary>
public interface IRankProxy
{
    void getSelfRankResp_Lover(RankType type, RLSGetLoverRankInfoResp resp);
    void getSelfRankResp_Guild(RankType type, RLSGetGuildRankInfoResp resp);
    void getSelfRankResp_Role(RankType type, PDBGetRoleRankInfoResp resp);
    void getFriendRankResp_Role(RankType type, PDBGetRoleRankInfoResp resp);
    void getFriendRankResp_Lover(RankType type, RLSGetLoverRankInfoResp resp);
    void getFriendRankResp_Guild(RankType type, RLSGetGuildRankInfoResp resp);
    void getRankResp(RASGetRankResp resp);
    void getRankAllResp(RASGetAllRankResp resp);
}
