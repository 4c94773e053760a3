using UnityEngine;

Debug.isDebugFile = true;
foreach (string arg in args)
{
    Debug.Log(arg);
}
// As the engine's log callback would:
Debug.OnError("Example done", "at Program", LogType.Error);
