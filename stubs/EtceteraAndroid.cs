// Plain stand-in for the Etcetera Android plugin, whose native dialogs need an Android device.
using System;

public static class EtceteraAndroid
{
    public static void askForReview(int launchesUntilPrompt, int hoursUntilFirstPrompt, int hoursBetweenPrompts, string title, string message, bool isAmazonAppStore) =>
        Console.WriteLine($"{title} {message} (after {launchesUntilPrompt} plays, {hoursUntilFirstPrompt} h, then every {hoursBetweenPrompts} h; Amazon store: {isAmazonAppStore})");

    public static void showAlert(string title, string message, string positiveButton, string negativeButton)
    {
        Console.WriteLine($"{title}: {message} [{positiveButton}] [{negativeButton}]");
        EtceteraAndroidManager.alertButtonClickedEvent?.Invoke(Console.ReadLine());
    }
}

public static class EtceteraAndroidManager
{
    public static Action<string> alertButtonClickedEvent;
}
