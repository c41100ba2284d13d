/*
 * Connects the gameplay view to the game managers. Start wires view methods to DanceManager
 * actions through the observer and to GamePlayManager events, and OnDestroy removes the
 * GamePlayManager ones while that manager still exists; removing a handler that was never added is
 * a no-op. Quit asks for confirmation, and a confirmed quit moves the guide forward from step five
 * before it sends the exit request. The exit request leads to GamePlayManager.ExitGame only when
 * its error is Standalone. ReStartGame counts down on real time before unpausing, and the Control
 * methods toggle the scene, the player, effects and the fixed camera animation.
 */
using System.Collections;
using UnityEngine;

public class GamePlayProxy : BaseProxy<IGamePlayProxy>
{
    /// <summary>
    /// Set in Start by an as-cast, so it is null when modeControl is not a NormalModeControl;
    /// ControlPlayer reads its ShowPlayer.
    /// </summary>
    NormalModeControl control;

    protected override void Awake()
    {
        base.Awake();
        RegistNet();
    }

    public void Quit()
    {
        MessageBoxManager.instance.ShowConfirmBox(StringTableReader.instance.GetItem("confirm_exit_game"),
            QuitConfim, StringTableReader.instance.GetItem("Quit"), StringTableReader.instance.GetItem("ContinueTo"));

    }
    /// <summary>
    /// Only an OK result goes on; at guide step five the stage is marked succeeded before the exit
    /// request starts.
    /// </summary>
    void QuitConfim(MessageBoxManager.Result result)
    {
        if (result == MessageBoxManager.Result.OK)
        {

            if (RoleManager.instance.guidePoint == RALSAVO.GuideStage.GuideStageStepFive)
            {
                RoleManager.instance.SetGuidePoint(RALSAVO.GuideStage.GuideStageStepFiveSucceed, true);
            }
            StartCoroutine(ExitGameNet());
        }
    }

    IEnumerator ExitGameNet()
    {
        var net = new WaitForResp<RALSAVO.GASExitGameReq, RALSAVO.GASExitGameResp>(new RALSAVO.GASExitGameReq()
        {
            nRoleID = MyRoleId
        });
        yield return StartCoroutine(net);
        RespErrorType? error = net.error;
        // No error ends the coroutine without a local exit; a Standalone error exits through
        // GamePlayManager, and any other error does nothing.
        if (error == null)
            yield break;
        else if (error == RespErrorType.Standalone)
            ExitGame();
    }

    void ExitGame()
    {
        GamePlayManager.instance.ExitGame();
    }
    IEnumerator ReStartGame()
    {
        // Waits one frame before the countdown begins.
        yield return null;
        var countdonw = 3;
        // Real time is used because it keeps advancing while gameplay is paused. Trace: the view
        // shows 3, then 2, 1 and 0, each just over a second after the previous step was seen, and
        // at 0 the loop ends and the game unpauses.
        var currentTime = Time.realtimeSinceStartup;
        view.ReStart(countdonw);
        while (countdonw > 0)
        {
            yield return null;
            if (Time.realtimeSinceStartup - currentTime > 1)
            {
                // The timer is reset to the moment the step was detected, so frame overshoot is
                // not carried into the next second.
                currentTime = Time.realtimeSinceStartup;
                countdonw--;
                view.ReStart(countdonw);
            }
        }
        GamePlayManager.instance.UnPause();
    }
    void Start()
    {
        observer.Add(DanceManager.instance.AnnounceMusicInfoAction, view.announceMusicInfoAction);
        observer.Add(DanceManager.instance.StartGameAction, view.gameStartAction);
        GamePlayManager.instance.ReayGo += view.ReadyGo;
        GamePlayManager.instance.ShowTime += view.ShowTime;
        GamePlayManager.instance.FeverTime += view.FeverTime;
        GamePlayManager.instance.BonusShow += view.BonusShow;
        // Score and result handlers are hooked only in standalone mode.
        if (Const.standAlone)
        {
            GamePlayManager.instance.ScoreChange += ScoreChangeHandler;
            GamePlayManager.instance.PlayerResult += PlayerResultHandler;
        }
        if (GamePlayManager.instance.currentSong != null)
            view.SetSongInfo(GamePlayManager.instance.currentSong);
        view.SetPlayType(GamePlayManager.instance.mGameInfo.playType);
        control = GamePlayManager.instance.modeControl as NormalModeControl;
    }

    protected override void OnDestroy()
    {
        // Skips unhooking when the manager is already gone.
        if (GamePlayManager.instance != null)
        {
            GamePlayManager.instance.ScoreChange -= ScoreChangeHandler;
            GamePlayManager.instance.ReayGo -= view.ReadyGo;
            GamePlayManager.instance.ShowTime -= view.ShowTime;
            GamePlayManager.instance.FeverTime -= view.FeverTime;
            GamePlayManager.instance.BonusShow -= view.BonusShow;
            GamePlayManager.instance.PlayerResult -= PlayerResultHandler;
        }

        base.OnDestroy();
    }

    void RoundEndHandler()
    {
    }
    void PlayerResultHandler(CheckType type, int score)
    {
    }

    void ScoreChangeHandler(int score)
    {
    }

    public void ControlScene(bool show)
    {
        // The show argument is not read; the branch follows the toggle that fired: checked calls
        // HideGameScene(false), otherwise ShowGameScene(true).
        if (UIToggle.current != null && UIToggle.current.value)
            SingletonMonoBehaviour<RalsavoSceneManager>.instance.HideGameScene(false);
        else
            SingletonMonoBehaviour<RalsavoSceneManager>.instance.ShowGameScene(true);
    }

    public void ControlPlayer(bool show)
    {
        // Only the one player reported by the mode control is shown or hidden.
        var roleId = StageManager.instance.GetRoleIdByPlayer(control.ShowPlayer);
        StageManager.instance.ShowAllPlayers(new long[] { roleId }, show);
    }

    public void ControlPlayerEffect(bool show)
    {
        StageManager.instance.ShowAllPlayersEffect(show);
    }

    public void ControlCamera(bool fix)
    {
        if (fix)
        {
            // True plays the fixed camera animation with arguments 1, 1, false; false stops that
            // same animation.
            CameraManager.instance.PlayAnim(CameraManager.instance.fixedAnimName, 1, 1, false);
        }
        else
        {
            CameraManager.instance.StopAnim(CameraManager.instance.fixedAnimName);
        }
    }
}
