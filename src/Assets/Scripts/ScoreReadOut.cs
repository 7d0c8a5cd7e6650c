/*
 * Reads the score saved under the same key and shows it once, rounded; it shows 0 if none was
 * saved.
 */
using UnityEngine;
using UnityEngine.UI;
public class ScoreReadOut : MonoBehaviour
{
    public float Score;
    public Text ScoreReadout;
    readonly string score = "score";

    void Start()
    {
        Score = PlayerPrefs.GetFloat(score);
        ScoreReadout.text = Score.ToString("0");
    }
    void Update()
    {
        
    }
}
