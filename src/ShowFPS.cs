/*
 * Draws a frames-per-second readout near the top right of the screen. LateUpdate counts frames and
 * elapsed time, and OnGUI recomputes the average once more than refreshRate seconds have gathered.
 */
using UnityEngine;

public class ShowFPS : MonoBehaviour
{
    int fps;
    public float refreshRate = 0.5f;
    private float timeCount = 0.0f;
    private int frameCount = 0;
    private void LateUpdate()
    {
        frameCount++;
        timeCount += Time.deltaTime;
    }
    void OnGUI()
    {
        if (timeCount > refreshRate)
        {
            // For example, 30 frames over 0.5 seconds gives 60.
            fps = Mathf.FloorToInt(frameCount / timeCount);
            frameCount = 0;
            timeCount = 0.0f;
        }
        GUILayout.BeginArea(new Rect(Screen.width * 0.85f, Screen.height * 0.02f, Screen.width * 0.2f, Screen.height * 0.1f));
        GUILayout.Label("FPS: "+fps.ToString());
        GUILayout.EndArea();
    }
}
