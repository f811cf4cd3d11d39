// Does the host's and the scene's part: joins Main to its needle and label, runs it at a fixed
// step, and presses the button at each time in seconds given on the command line.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

const float step = 0.02f;
int[] pressFrames = args.Select(seconds => (int)Math.Round(float.Parse(seconds, CultureInfo.InvariantCulture) / step)).ToArray();

Main main = new Main { arrow = new Transform(), resultLabel = new UILabel() };
main.arrow.localEulerAngles = new Vector3(0, 0, main.resultBorders.y);
EngineLoop loop = new EngineLoop(main, step);
int lastPress = pressFrames.DefaultIfEmpty().Max();
string NeedleAndLabel() => "needle " + main.arrow.eulerAngles.z.ToString("0.00", CultureInfo.InvariantCulture) + ", label " + main.resultLabel.text;

for (int frame = 0; frame <= lastPress || main.playStarted || main.angle < main.resultBorders.y; frame++) {
    string time = (frame * step).ToString("0.00", CultureInfo.InvariantCulture) + " s: ";
    if (pressFrames.Contains(frame)) {
        Console.WriteLine(time + "press" + (main.playStarted ? " (ignored during a swing)" : ""));
        main.GenerateResult();
    }
    int index = main.currentStepIndex;
    loop.Frame();
    if (main.currentStepIndex != index) {
        Console.WriteLine(time + "target " + main.pointersArray[index].ToString("0.00", CultureInfo.InvariantCulture) + ", " + NeedleAndLabel());
    }
}
Console.WriteLine("Ended: " + NeedleAndLabel());
