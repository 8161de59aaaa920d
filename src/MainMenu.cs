using UnityEngine;

/// <summary>
/// Main menu screen. BacKButtonPressed is static so that LevelSelection.BackButton can raise it
/// before this scene loads.
/// </summary>
public class MainMenu : MonoBehaviour
{
    public static bool BacKButtonPressed;
}
