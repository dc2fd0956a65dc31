/*
 * Forwards a public request to the static controller support applet call and, on start, seeds a
 * countdown from the configured check interval.
 */
using UnityEngine;

public class NSPadManager : MonoBehaviour
{
  [SerializeField]
  private bool DebugMode;
  [SerializeField]
  private float CheckTime = 1.5f;

  private float m_checkTimeLeft;

  void Start()
  {
    // The countdown starts at the full interval, which defaults to 1.5.
    this.m_checkTimeLeft = this.CheckTime;
  }

  /// <summary>
  /// Opens the controller support applet on request.
  /// </summary>
  public void ShowApplet()
  {
    ShowControllerSupport();
  }

  private bool IsNpadValid()
  {
    return true;
  }

  private void ShowControllerSupport()
  {
    ControllerSupportApplet.Show();
  }
}
