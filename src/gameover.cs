/*
 * Draws a game-over screen laid out for a 2048x1536 design and scaled to the real screen. Awake
 * hides the object, so Start runs only once something activates it. Start then hides the gameplay
 * camera, controller and player, and plays or pauses its audio from the "sound" preference. Once
 * GameOvervariable is set, OnGUI requests one ad for the unpaid version and shows the home,
 * play-again and ad buttons.
 */
using UnityEngine;

public class gameover : MonoBehaviour
{
    public GameObject gameplayCam;
    public GameObject gamecont;
    public GameObject player;
    public Texture2D GOBG;
    private Vector3 scale;
    public int highscore;
    public bool GameOvervariable;
    public GUIStyle gameoverstyle;
    public GUIStyle scorestyle;
    public GUIStyle playagainbutton;
    public GUIStyle gamecenterbutton;
    public GUIStyle homebutton;
    public GUIStyle freegames;
    public int x1, y1, x2, y2, x3, y3, x4, y4, x5, y5, x6, y6, x7, y7, x8, y8;
    public bool showads;

    public float originalWid = 2048;
    public float originalHeig = 1536;

    void Awake()
    {
        gameObject.SetActive(false);
    }

    void Start()
    {
        showads = true;
        gamecont.SetActive(false);
        player.SetActive(false);
        gameplayCam.SetActive(false);

        if (PlayerPrefs.GetInt("sound") == 1)
        {
            audio.Play();
        }
        else
        {
            audio.Pause();
        }
    }

    void OnGUI()
    {
        // Integer screen size divided by a float gives a fractional factor; on a 1024x768 screen
        // both factors are 0.5.
        scale.x = Screen.width / originalWid; // calculate hor scale
        scale.y = Screen.height / originalHeig; // calculate vert scale
        scale.z = 1;

        var svMat = GUI.matrix; // save current matrix
        GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);	// substitute matrix - only scale is altered from standard - objects will resize, but stay in place

        GUI.DrawTexture(new Rect(0, 0, originalWid, originalHeig), GOBG);

        if (GameOvervariable)
        {
            if (showads)
            {
                if(!AdsControl.Instance.PaidVersion)
                {
                    AdsControl.Instance.showAds();
                }
                
                // Cleared even for the paid version, so the ad check runs only on the first GUI
                // pass after game over.
                showads = false;
            }

            // Rects are offsets from the design size, so this button sits at x=128, y=1164 in
            // design units.
            if (GUI.Button(new Rect(originalWid - 1920, originalHeig - 372, 340, 290), string.Empty, homebutton))
            {
                Application.LoadLevel(0);
            }

            // reset restart screen and play the game again
            if (GUI.Button(new Rect(originalWid - 755, originalHeig - 882, 668, 314), string.Empty, playagainbutton))
            {
                // Written to PlayerPrefs before the reload, so the flag survives the scene reload.
                PlayerPrefs.SetInt("Restart", 1);
                Application.LoadLevel(Application.loadedLevel);
            }

            if (GUI.Button(new Rect(originalWid - 755, originalHeig - 562, 668, 314), string.Empty, freegames))
            {
                AdsControl.Instance.showAds();
            }
        }
        // Restoring the saved matrix keeps this scaling out of other GUI drawing.
        GUI.matrix = svMat;
    }
}
