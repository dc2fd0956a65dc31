/*
 * Runs a main menu that can additively load a map scene, shows the continue button only when a
 * named file exists, and starts a new game by hiding the UI and playing an intro video. The end of
 * the video and the no-movie path share one handler that restores the UI and raises the end event.
 */
using Undying;
using UnityEngine;
using UnityEngine.AddressableAssets;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using UnityEngine.Video;

public class TempMainMenu : MonoBehaviour
{
    [SerializeField]
    private bool boadMap;
    [SerializeField]
    private GameObject continueButton;
    [SerializeField]
    private VideoPlayer videoPlayer;
    [SerializeField]
    private bool playerMovie = true;
    [SerializeField]
    private SwitchVideoPlayerWrap switchVideoPlayer;
    [SerializeField]
    private GameObject uiCanvas;
    [SerializeField]
    private UnityEvent OnContinueButton;
    [SerializeField]
    private UnityEvent OnVideoEnd;


    private void Awake()
    {
        //超过开始界面时候，Time.timeScale 会变为0，这里暂时强制设为1
        Time.timeScale = 1;
        videoPlayer.loopPointReached += OnVideoEnd_Standalone;
        if (boadMap) LoadMainMenuMap();

    }

    private void Start()
    {
        bool canContinue = PlatformFiles.FileExist("test_mode_data");
        if (continueButton != null)
        {
            continueButton.SetActive(canContinue);
        }
    }

    void OnVideoEnd_Standalone(VideoPlayer source)
    {
        OnVideEnd();
    }

    void OnVideEnd()
    {

        Debug.LogError("Video End");
        uiCanvas.gameObject.SetActive(true);
        OnVideoEnd?.Invoke();
    }

    public void StartNewGame()
    {

        Debug.LogError("Start Play Video");
        uiCanvas.gameObject.SetActive(false);
        if (playerMovie)
        {
            videoPlayer.Play();
        }
        else
        {
            // With the movie turned off, the end handler runs at once, so the UI returns and
            // OnVideoEnd still fires.
            OnVideEnd();
        }
    }

    public void Continue()
    {
        OnContinueButton?.Invoke();
    }

    void LoadMainMenuMap()
    {
        // Additive mode keeps this menu scene loaded alongside the map, and the final true
        // activates the map as soon as it finishes loading.
        Addressables.LoadSceneAsync("Assets/_GameAssets/scenes/maps/map_mainmenu/map_mainmenu.unity", LoadSceneMode.Additive, true);
    }
}
