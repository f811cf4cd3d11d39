using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class MainTests {
    private readonly Main main = new Main { arrow = new Transform(), resultLabel = new UILabel() };
    private readonly EngineLoop loop;

    public MainTests() {
        // Puts the needle at rest before the EngineLoop constructor sends Awake and Start.
        main.arrow.localEulerAngles = new Vector3(0, 0, main.resultBorders.y);
        loop = new EngineLoop(main, 0.02f);
    }

    /// <summary>
    /// Transform reads angles back in 0..360, so 270 becomes -90 to compare with signed borders.
    /// </summary>
    private float Needle() {
        float z = main.arrow.eulerAngles.z;
        return z > 180 ? z - 360 : z;
    }

    /// <summary>
    /// Plays frames until the swing has stopped and the needle is back at rest, and returns where
    /// the needle stood each time a target was taken.
    /// </summary>
    private List<float> PlaySwing() {
        List<float> needles = new List<float>();
        // Stops after 5000 frames, 100 s at 0.02 s, so a swing that never ends fails rather than
        // hangs.
        for (int frame = 0; frame < 5000 && (main.playStarted || main.angle < main.resultBorders.y); frame++) {
            int index = main.currentStepIndex;
            loop.Frame();
            if (main.currentStepIndex != index) {
                needles.Add(Needle());
            }
        }
        Assert.False(main.playStarted);
        // The needle may pass rest by at most one frame's turn, arrowSpeed × 0.02 degrees.
        Assert.InRange(Needle(), main.resultBorders.y, main.resultBorders.y + main.arrowSpeed * 0.02f);
        return needles;
    }

    [Fact]
    public void PressPlaysWholeSwing() {
        // Fast enough to cover the largest step, three offsets of up to 244/9°, within stepTime.
        main.arrowSpeed = 90;
        main.GenerateResult();
        float rest = main.resultBorders.y;
        float result = main.resultValue;
        Assert.InRange(result, main.resultBorders.x, rest);

        float[] targets = main.pointersArray;
        // With rest 120, result 10 and twelve pointers, offset is 10: odd targets are rest −
        // offset × i, and each even target is the one before plus offset.
        float offset = (rest - result) / (main.pointersCnt - 1);
        Assert.Equal(12, targets.Length);
        Assert.Equal(rest, targets[0]);
        for (int i = 1; i < main.pointersCnt; i++) {
            Assert.Equal(i % 2 == 0 ? targets[i - 1] + offset : rest - offset * i, targets[i], 3);
        }
        Assert.Equal(new[] { result, rest }, targets[10..]);

        List<float> needles = PlaySwing();
        Assert.Equal(targets.Length, needles.Count);
        // A target is logged when the index moves on, so needles[i] shows where target i − 1 was
        // reached.
        for (int i = 1; i < targets.Length; i++) {
            Assert.Equal(targets[i - 1], needles[i], 0.001f);
        }
        Assert.InRange(float.Parse(main.resultLabel.text), 0, 100);
        Assert.Equal(0, main.currentStepIndex);
    }

    [Fact]
    public void PressDuringSwingIsIgnored() {
        main.GenerateResult();
        // 150 frames are 3 s, leaving the swing under way.
        for (int frame = 0; frame < 150; frame++) {
            loop.Frame();
        }
        float result = main.resultValue;
        float[] targets = (float[])main.pointersArray.Clone();
        int index = main.currentStepIndex;

        main.GenerateResult();
        Assert.Equal(result, main.resultValue);
        Assert.Equal(targets, main.pointersArray);
        Assert.Equal(index, main.currentStepIndex);

        PlaySwing();
        main.GenerateResult();
        Assert.True(main.playStarted);
        Assert.NotEqual(result, main.resultValue);
        Assert.Equal(main.resultValue, main.pointersArray[10]);
    }

    [Fact]
    public void SwingEndingBelowZeroReturnsToRest() {
        // Results are random, so up to 100 swings are tried until one lands below zero.
        for (int swing = 0; swing < 100 && main.resultValue >= 0; swing++) {
            main.GenerateResult();
            PlaySwing();
        }
        Assert.True(main.resultValue < 0);
    }

    [Fact]
    public void LabelReadsAcrossEachBand() {
        // A speed of zero keeps the needle at each angle set below, so the label reads that angle.
        main.arrowSpeed = 0;
        main.stepTime = 0.02f;
        main.GenerateResult();
        loop.Frame();
        float[] angles = { 100, 62, -93, -94, -108 };
        string[] readings = { "0.76", "5.00", "75.00", "75.00", "87.50" };
        for (int i = 0; i < angles.Length; i++) {
            main.arrow.localEulerAngles = new Vector3(0, 0, angles[i]);
            loop.Frame();
            Assert.Equal(readings[i], main.resultLabel.text);
        }
    }
}
