/*
 * Shows and hides a panel by toggling its game object, passing Show or Hide on to each
 * UIElementControl in elements and playing flySound on each change. _showed keeps repeated calls
 * from doing anything, and reading Showed resyncs _showed with the object's active state.
 */
using UnityEngine;

public class PanelControl : MonoBehaviour
{
    public AudioClip flySound;

    public UIElementControl[] elements;
    private bool _showed = false;

    public bool Showed
    {
        get
        {
            _showed = gameObject.activeSelf;
            return _showed;
        }
    }

    public void Show()
    {
        if (!_showed)
        {
            if (!gameObject.activeSelf)
            {
                gameObject.SetActive(true);
            }
            foreach (UIElementControl ele in elements)
            {
                ele.Show();
            }
            _showed = true;

            PlaySound();
        }
    }
    public void Hide()
    {
        if (_showed)
        {
            gameObject.SetActive(false);
            foreach (UIElementControl ele in elements)
            {
                ele.Hide();
            }
            _showed = false;

            PlaySound();
        }
    }

    void PlaySound()
    {
        // Adds an AudioSource the first time one is needed, so the audio calls below find one.
        if (!audio)
        {
            gameObject.AddComponent<AudioSource>();
        }
        audio.clip = flySound;
        // Stopping first makes the clip restart from the beginning when a show and a hide overlap.
        if (audio.isPlaying)
        {
            audio.Stop();
        }
        audio.Play();
    }

}
