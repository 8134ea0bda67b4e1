/*
 * Counts targetTime down each frame while Global.useTimer is set and play is running, sets
 * Global.isGameOver at zero, and draws the time as a label that turns red and blinks at six
 * seconds or less.
 */
using UnityEngine;

public class Timer : MonoBehaviour {
	private bool showLabel = true;
    private Rect rectTime = new Rect(Screen.width / 2 - 100, 70, 100, 100);
    public GUIStyle style;
    [HideInInspector]
    public float targetTime = 10.0f;

    void Start () {
        Invoke("ShowTime", 0.5f);
    }
	void Update() {
        if (!Global.useTimer)
            return;

        if (!Global.isPause && !Global.isGameOver && !Global.isSuccess)
            targetTime -= Time.deltaTime;

        if (targetTime <= 0.0f) {
            targetTime = 0.0f;
            Global.isGameOver = true;
        }
        if (targetTime <= 6f) {
            style.normal.textColor = Color.red;
        }
        
	}
    /// <summary>
    /// ShowTime and HideTime reschedule each other every 0.5 s, so the label blinks only while six
    /// seconds or less remain.
    /// </summary>
    void ShowTime() {
        showLabel = true;
        Invoke("HideTime", 0.5f);
    }
    void HideTime() {
        if (targetTime <= 6f) showLabel = false;
        Invoke("ShowTime", 0.5f);
    }
    void OnGUI() {
        if(showLabel)
            if (Global.useTimer)
                GUI.Label(rectTime, "Time Left: " + targetTime.ToString("F2"), style);
    }

}
