/*
 * Shows an integer on its TextMesh, optionally zero-padded to two digits.
 */
using UnityEngine;

public class Number : MonoBehaviour {

    public void SetNumber(int number, bool leadingZero)
    {
        GetComponent<TextMesh>().text = number.ToString(leadingZero ? "00" : "0");
    }
}
