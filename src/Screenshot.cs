using UnityEngine;
using System;

public class Screenshot : MonoBehaviour
{
// Update is called once per frame
void Update() {
if (Input.GetKeyDown("space")) {
// Uses the date and the 24-hour clock time, e.g. 2026-12-13 15:07:09 gives
// captura_2026_12_13_15_07_09.png.
string name = DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss");
ScreenCapture.CaptureScreenshot("captura_" + name + ".png");
}
}
}
