using UnityEngine;

public static class InputHelper {

    // The Cardboard trigger is reported as mouse button 0
    public static bool IsActive()
    {
        return Input.GetMouseButton(0);
    }
}
