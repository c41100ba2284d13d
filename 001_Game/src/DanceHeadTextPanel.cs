/*
 * Extends the head-text panel for dance rounds. Each role's head text object is recorded by role
 * id when its data is set. At round end, that object's "Result" sprite shows a miss, good, great
 * or perfect grade, and its expression sprites play. Results arrive by two paths: in standalone
 * mode, the GamePlayManager RoundEnd event feeds only the local role's latest key result, while
 * GASRoundEndNoti walks player results and then NPC results. Each role's previous result is kept
 * so that a rank change between rounds can choose the expression picture.
 */
using RALSAVO;
using System.Collections.Generic;
using UnityEngine;

/*
 * 跳舞界面的 head text
 */
public class DanceHeadTextPanel : HeadTextPanel
{
    /// <summary>
    /// Head text objects by role id, filled in SetHeatTextData and emptied in
    /// RemoveHeadTextHandler; roles missing here get no round feedback.
    /// </summary>
    private Dictionary<long, GameObject> headTextDic = new Dictionary<long, GameObject>();
    /// <summary>
    /// Last round result per role id, used by PlayExpress to compare ranks; each round overwrites
    /// the entry for every role it reports.
    /// </summary>
    private Dictionary<long, RALSAVO.RoundResult> lastResults = new Dictionary<long, RALSAVO.RoundResult>();

    protected override void Start()
    {
        // Only standalone mode listens to the local RoundEnd event.
        if (Const.standAlone)
        {
            SingletonMonoBehaviour<GamePlayManager>.instance.RoundEnd += RoundEndHandler;
        }
        base.Start();
    }

    void OnDestroy()
    {
        // The manager may already be gone during teardown, so the handler is removed only while it
        // exists; removing a handler that was never added does nothing for a C# event.
        if (SingletonMonoBehaviour<GamePlayManager>.instance != null)
        {
            SingletonMonoBehaviour<GamePlayManager>.instance.RoundEnd -= RoundEndHandler;
        }
    }

    void RoundEndHandler(RoundResult result)
    {
        GameObject go;
        // Only the local role's head text is updated, and only from the last entry of results; an
        // empty results array shows nothing.
        if (headTextDic.TryGetValue(SingletonMonoBehaviour<RoleManager>.instance.RoleId, out go))
        {
            var sprite = GameUtils.GetComponentInChildrenByName<UISprite>(go, "Result");
            if (result.results.Length > 0)
            {
                PlayResult(sprite, result.results[result.results.Length - 1].result);
            }
        }
    }

    /// <summary>
    /// Maps a key grade to a sprite name; any other value leaves spriteName null, so the sprite
    /// keeps its previous state and no tween plays.
    /// </summary>
    void PlayResult(UISprite sprite, KeyInfo result)
    {
        string spriteName = null;
        switch (result)
        {
            case KeyInfo.KeyInfoMiss:
                spriteName = "miss";
                break;
            case KeyInfo.KeyInfoGood:
                spriteName = "good";
                break;
            case KeyInfo.KeyInfoGreat:
                spriteName = "great";
                break;
            case KeyInfo.KeyInfoPerfect:
                spriteName = "perfect";
                break;
        }
        if (!string.IsNullOrEmpty(spriteName))
        {
            sprite.spriteName = spriteName;
            Utility.Show(sprite.gameObject, true);
            var tween = sprite.GetComponent<UIPlayTween>() as UIPlayTween;
            // Relies on a UIPlayTween on the Result sprite; Play(true) runs it forward.
            tween.Play(true);
        }
    }

    /// <summary>
    /// Same mapping for the OperationResult values used by GASRoundEndNoti.
    /// </summary>
    void PlayResult(UISprite sprite, OperationResult result)
    {
        string spriteName = null;
        switch (result)
        {
            case OperationResult.OperationResultMiss:
                spriteName = "miss";
                break;
            case OperationResult.OperationResultGood:
                spriteName = "good";
                break;
            case OperationResult.OperationResultGreat:
                spriteName = "great";
                break;
            case OperationResult.OperationResultPerfect:
                spriteName = "perfect";
                break;
        }
        if (!string.IsNullOrEmpty(spriteName))
        {
            sprite.spriteName = spriteName;
            Utility.Show(sprite.gameObject, true);
            var tween = sprite.GetComponent<UIPlayTween>() as UIPlayTween;
            tween.Play(true);
        }
    }

    /// <summary>
    /// Chooses an expression picture for one role by comparing its stored previous rank with this
    /// round's rank, then plays the background tween; when no picture applies, the picture is
    /// hidden.
    /// </summary>
    void PlayExpress(GameObject go, RALSAVO.RoundResult roundResult)
    {
        var bgSprite = GameUtils.GetComponentInChildrenByName<UISprite>(go, "expressbg");
        var pngSprite = GameUtils.GetComponentInChildrenByName<UISprite>(go, "expresspic");
        if (bgSprite == null || pngSprite == null)
            return;

        int lastRank = roundResult.nRank;
        // A role seen for the first time is treated as previously ranked 1.
        int curRank = lastResults.ContainsKey(roundResult.nRoleID) ? lastResults[roundResult.nRoleID].nRank : 1;
        // Previous rank minus new rank: previous 3 and new 1 gives 2, which picks "101"; previous
        // 1 and new 3 gives -2, which picks "114".
        int direction = curRank - lastRank;
        // Stored before the picture is chosen, so the next round compares against this one.
        lastResults[roundResult.nRoleID] = roundResult;
        string spriteName = null;
        if (direction != 0)
        {
            spriteName = direction > 0 ? "101" : "114";
        }
        else if (roundResult.nValidKeyCount == 0 || roundResult.bBreak)
        {
            // With an unchanged rank and either no valid keys or a break, only a Miss gets "110";
            // other results leave no picture.
            if (roundResult.operationResult == OperationResult.OperationResultMiss)
            {
                spriteName = "110";
            }
        }
        else
        {
            // Unchanged rank, with valid keys and no break.
            spriteName = "107";
        }
        if (!string.IsNullOrEmpty(spriteName))
        {
            int flag = 1;
            var gameMode = SingletonMonoBehaviour<GamePlayManager>.instance.modeControl as RPGBaseModeControl;
            // Red team members in team RPG modes get the bubble mirrored; other modes, or a mode
            // control that is not RPGBaseModeControl, keep flag 1.
            if (gameMode != null && gameMode.isTeam && gameMode.GetRPGScore(roundResult.nRoleID).team == Team.Red)
            {
                flag = -1;
            }
            // Mirrors by sign only: a background at x 40 or -40 moves to -40 for Red and to 40
            // otherwise, with the x scale set to match.
            bgSprite.transform.localPosition = new Vector3(flag * Mathf.Abs(bgSprite.transform.localPosition.x), bgSprite.transform.localPosition.y, bgSprite.transform.localPosition.z);
            bgSprite.transform.localScale = new Vector3(flag, 1, 1);
            pngSprite.spriteName = spriteName;
            Utility.Show(pngSprite.gameObject, true);
            var tween = bgSprite.gameObject.GetComponent<UIPlayTween>() as UIPlayTween;
            tween.Play(true);
        }
        else
        {
            Utility.Hide(pngSprite.gameObject);
        }
    }

    /// <summary>
    /// Handles the server round-end notice, updating players first and then NPCs the same way; role
    /// ids without a head text entry are skipped.
    /// </summary>
    void GASRoundEndNoti(GASRoundEndNoti noti)
    {
        for (int i = 0; i < noti.stRoundEndInfo.arrRoundResult.Count; i++)
        {
            var roundResult = noti.stRoundEndInfo.arrRoundResult[i];
            GameObject go;
            if (headTextDic.TryGetValue(roundResult.nRoleID, out go))
            {
                var sprite = GameUtils.GetComponentInChildrenByName<UISprite>(go, "Result");
                PlayResult(sprite, roundResult.operationResult);
                PlayExpress(go, roundResult);
            }
        }
        for (int i = 0; i < noti.stRoundEndInfo.arrNPCRoundResult.Count; i++)
        {
            var roundResult = noti.stRoundEndInfo.arrNPCRoundResult[i];
            GameObject go;
            if (headTextDic.TryGetValue(roundResult.nRoleID, out go))
            {
                var sprite = GameUtils.GetComponentInChildrenByName<UISprite>(go, "Result");
                PlayResult(sprite, roundResult.operationResult);
                PlayExpress(go, roundResult);
            }
        }
    }

    protected override void RemoveHeadTextHandler(RoleKey key)
    {
        base.RemoveHeadTextHandler(key);
        // Drops the role's entry so later round results no longer touch a removed head text.
        if (headTextDic.ContainsKey(key.roleId))
        {
            headTextDic.Remove(key.roleId);
        }
    }

    protected override void SetHeatTextData(GameObject go, PlayerPublicInfo role)
    {
        // The guild label, if the prefab has one, is hidden, then shown only when this role's room
        // detail has a non-empty guild name.
        UILabel guildLabel = GameUtils.GetComponentInChildrenByName<UILabel>(go, "GuildLabel");
        if (guildLabel != null)
        {
            Utility.Hide(guildLabel.gameObject);
            RoleRoomDetail roleRoomDetail = SingletonMonoBehaviour<WaitingRoomManager>.instance.roomInfo.GetRoleRoomDetailByRoleId(role.RoleID);
            if (roleRoomDetail != null && roleRoomDetail.guildInfo != null && !string.IsNullOrEmpty(roleRoomDetail.guildInfo.szGuildName))
            {
                Utility.Show(guildLabel.gameObject, true);
                guildLabel.text = roleRoomDetail.guildInfo.szGuildName;
            }
        }

        base.SetHeatTextData(go, role);

        var resultSprite = GameUtils.GetComponentInChildrenByName<UISprite>(go, "Result");
        // The Result sprite stays hidden until a round result shows it.
        Utility.Hide(resultSprite.gameObject);
        // Registers the object under the role id for round-end lookups.
        Util.TryAddValue(this.headTextDic, role.RoleID, go);
    }


}
