/*
 * Shows or hides a UI element by switching its whole game object on or off.
 */
using UnityEngine;

public class UIElementControl : MonoBehaviour
{
    public void Show()
    {
        gameObject.SetActive(true);
    }

    public void Hide()
    {
        gameObject.SetActive(false);
    }
}
