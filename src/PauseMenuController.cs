/*
 * Pauses and unpauses play by toggling scene objects: enabling this component hides gameplay and
 * shows the menu, and Resume reverses that and disables the component so that a later enable
 * pauses again.
 */
using UnityEngine;

[System.Serializable]
public class PauseMenuController : MonoBehaviour {
    public GameObject pauseMenu;
    public GameObject player;
    public GameObject WaveEndCamera;
    public GameObject controls;
    public GameObject lights;
    public GameObject pauseBtn;
    public GameObject loading;
    public GameObject playcontrol;
    public GameObject butoncontol;

    public void OnEnable() => SetObjects(false);

    public void Start() {
    }

    /// <summary>
    /// A true value shows the play objects and hides the pause menu, and false does the opposite.
    /// </summary>
    public virtual void SetObjects(bool val) {
        pauseBtn.SetActive(val);
        pauseMenu.SetActive(!val);
        controls.SetActive(val);
        lights.SetActive(val);
        player.SetActive(val);
    }

    public virtual void GoToMenu() {
        Debug.Log("GoToMenu");
        // Time scale is global and persists across scene loads, so it is set back to normal before
        // loading.
        Time.timeScale = 1f;
        GameStarter.showStory = false;
        loading.SetActive(true);
        Application.LoadLevelAsync("LevelSelect");
        // No error is raised if the found object has no ADUnityAd handler.
        GameObject.Find("Ads").SendMessage("ADUnityAd", SendMessageOptions.DontRequireReceiver);
    }

    public virtual void Restart() {
        Debug.Log("Restart");
        Time.timeScale = 1f;
        loading.SetActive(true);
        Application.LoadLevelAsync("Map_1");
    }

    public virtual void Resume() {
        Debug.Log("Resume");
        SetObjects(true);
        ((PauseMenuController)GetComponent(typeof(PauseMenuController))).enabled = false;
        Time.timeScale = 1f;
        playcontrol.SetActive(true);
        butoncontol.SetActive(true);
    }

    public virtual void Main() {
    }
}
