using UnityEngine;
using System;

public class Screenshot : MonoBehaviour
{
// Update is called once per frame
void Update() {
if (Input.GetKeyDown("space")) {
// Uses the 12-hour clock time, e.g. 03:07:09 gives captura_03_07_09.png.
string name = DateTime.Now.ToString("hh_mm_ss");
ScreenCapture.CaptureScreenshot("captura_" + name + ".png");
}
}
}
