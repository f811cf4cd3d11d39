/*
 * Swings a gauge needle through a scripted run of angles that ends on a random angle, and shows a
 * 0–100 reading for the needle's position. GenerateResult picks the final angle and builds the
 * waypoints. PlayResult issues one waypoint every stepTime seconds, and PlayStop ends the run once
 * all of them are issued. FixedUpdate turns the needle toward the current waypoint and refreshes
 * the label. Awake must run first, because it sizes pointersArray.
 */
using UnityEngine;

public class Main : MonoBehaviour {

    public static Main Instance;

    /// <summary>
    /// Needle range in degrees; y is the rest angle and both the start and end of every run.
    /// </summary>
    public Vector2 resultBorders = new Vector2(-122, 122);

    public int pointersCnt = 10;

    public float stepTime = 1;

    public float arrowSpeed = 75;

    public Transform arrow;

    public bool playStarted = false;

    public float resultValue;

    public UILabel resultLabel;

    public int currentStepIndex = 0;

    public float[] pointersArray;

    /// <summary>
    /// Reading ranges, matched by index to the angle bands below; the ninth entry is reached only
    /// below -122° and is then clamped to 100.
    /// </summary>
    private Vector2[] resultValueHelper = new Vector2[] {
		new Vector2(0, 1),
		new Vector2(1, 5),
		new Vector2(5, 10),
		new Vector2(10, 20),
		new Vector2(20, 30),
		new Vector2(30, 50),
		new Vector2(50, 75),
		new Vector2(75, 100),
		new Vector2(100, 999)
	};

    /// <summary>
    /// Angle bands from high to low, x the upper edge and y the lower; higher angles give lower
    /// readings.
    /// </summary>
    private Vector2[] resultAngleHelper = new Vector2[] {
		new Vector2(122, 93),
		new Vector2(92, 63),
		new Vector2(62, 32),
		new Vector2(31, 0),
		new Vector2(-1, -32),
		new Vector2(-33, -63),
		new Vector2(-64, -93),
		new Vector2(-94, -122),
	};


    public float angle;

    private Vector3 from;

    private Vector3 to;

    private float currentStepTimer = 0;

    private int resultValueIndex;

    private Vector2 currentAngleBorders;
    private float result;
    private float k;
    private float fixedAngle;

    void Awake() {
        Instance = this;
        // The two extra slots hold the result angle and the return to rest, so 10 pointers give 12
        // entries.
        pointersArray = new float[pointersCnt + 2];
        angle = resultBorders.y;
    }

    void Start() {
    }

    // Update is called once per frame
    void Update() {
        PlayResult();
        PlayStop();
    }

    void FixedUpdate() {
		if (playStarted && currentStepIndex > 0) {
			// eulerAngles.z reads back in 0–360, so angle can exceed 180 here.
			angle = Mathf.MoveTowardsAngle(arrow.transform.eulerAngles.z, to.z, arrowSpeed * Time.deltaTime);
			arrow.transform.localEulerAngles = new Vector3(0, 0, angle);
			UpdateResultLabel();
		} else if(!playStarted && angle < resultBorders.y) {
			angle += Time.deltaTime * arrowSpeed;
			arrow.transform.localEulerAngles = new Vector3(0, 0, angle);
		}
    }

    void UpdateResultLabel() {
        resultValueIndex = 0;
        fixedAngle = angle;

        if (angle > 180) {
            fixedAngle = angle - 360;
        }

        // Counts the bands whose lower edge lies above the angle; at 40°, bands 0 and 1 are
        // passed, so the index is 2 (readings 5–10).
        foreach (var item in resultAngleHelper) {
            if (fixedAngle < item.y) {
                resultValueIndex++;
            } else {
                currentAngleBorders = item;
                break;
            }
        }

        // Distance from the band's upper edge over the band's width. At 100° this is 22/29
        // ≈ 0.76, giving 0.76 in band 0–1.
        k = Mathf.Abs((fixedAngle - currentAngleBorders.x) / (currentAngleBorders.y - currentAngleBorders.x));
        // At 40°, k = 22/30 ≈ 0.73, so the reading is about 8.67.
        result = Mathf.Lerp(resultValueHelper[resultValueIndex].x, resultValueHelper[resultValueIndex].y, k);
        result = Mathf.Clamp(result, 0, 100);

        resultLabel.text = result.ToString("0.00");
    }

    public void GenerateResult() {
		if (!playStarted) {
			resultValue = Random.Range(resultBorders.x, resultBorders.y);
			GeneratePointersArray();
			playStarted = true;
		}
    }

    private void GeneratePointersArray() {
        // With a result of 32°, offset is 10 and the waypoints are 122, 112, 122, 92, 102, 72, 82,
        // 52, 62, 32, then 32 and 122. Odd steps fall by offset*i, even steps bounce up by one
        // offset, and step nine lands on the result.
        float offset = (resultBorders.y - resultValue) / (pointersCnt - 1);
        pointersArray[0] = resultBorders.y;

        for (int i = 1; i < pointersCnt; i++) {
            if (i % 2 == 0) {
                pointersArray[i] = pointersArray[i - 1] + offset;
            } else {
                pointersArray[i] = pointersArray[0] - offset * i;
            }
        }

        pointersArray[pointersArray.Length - 2] = resultValue;
        pointersArray[pointersArray.Length - 1] = resultBorders.y;
    }

    public void PlayResult() {
        if (playStarted) {
            currentStepTimer += Time.deltaTime;

            if (currentStepTimer >= stepTime) {
                currentStepTimer = 0;

                // The first tick snaps the needle to rest before any waypoint is issued.
                if (currentStepIndex == 0) {
                    arrow.transform.localEulerAngles = new Vector3(0, 0, resultBorders.y);
                }

                if (currentStepIndex < pointersArray.Length) {
                    from = new Vector3(0, 0, arrow.transform.localEulerAngles.z);
                    to = new Vector3(0, 0, pointersArray[currentStepIndex]);
                    currentStepIndex++;
                }
            }
        }
    }



    public void PlayStop() {
        // Stops once the last waypoint is issued, not when the needle reaches it. Converting angle
        // to signed degrees lets FixedUpdate's climb back to rest compare it correctly.
        if (playStarted && currentStepIndex == pointersArray.Length) {
            playStarted = false;
            Debug.Log("Play Stopped");
            currentStepIndex = 0;
            currentStepTimer = 0;
            resultValueIndex = 0;

            if (angle > 180) {
                angle = angle - 360;
            }
        }
    }
}
