using UnityEngine;

public class GameStarter : MonoBehaviour {
    // The story shows until the player goes back to the menu, which turns it off.
    public static bool showStory = true;
}
