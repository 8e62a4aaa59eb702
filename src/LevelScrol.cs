/*
 * Restores a scrollbar position when the scene starts, from an integer saved in PlayerPrefs under
 * "xValue", which is also kept in a static field for other code. Each value from 1 to 9 sets its
 * own fixed scrollbar value, larger for larger integers.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class LevelScrol : MonoBehaviour
{

    public static int xValue;

    public Scrollbar ScroleVeiwVector;
    // Use this for initialization
    void Start()
    {
        // GetInt returns 0 for a missing key, and 0 or any value outside 1 to 9 leaves the
        // scrollbar as it was set in the Inspector.
        xValue = PlayerPrefs.GetInt("xValue");

        if (xValue == 1)
        {
            ScroleVeiwVector.value = .1247397f;          
        }
        else if ( xValue == 2)
        {
            ScroleVeiwVector.value = .2468863f;
        }
        else if (xValue == 3)
        {
            ScroleVeiwVector.value = .3678548f;
        } 
        else if (xValue == 4)
        {
            ScroleVeiwVector.value = .4888527f;
        }
       else if (xValue == 5)
        {
            ScroleVeiwVector.value = .609634f;
        }

        if (xValue == 6)
        {
            ScroleVeiwVector.value = .7419158f;          
        }
        else if ( xValue == 7)
        {
            ScroleVeiwVector.value = .8663062f;
        }
        else if ( xValue == 8)
        {
            ScroleVeiwVector.value = .9884919f;
        }
        else if ( xValue == 9)
        {
            ScroleVeiwVector.value = .9999999f;
        }
    }

}
