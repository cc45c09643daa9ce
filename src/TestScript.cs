/*
 * MonoBehaviour whose RunTest method only writes a log message.
 */
using UnityEngine;
public class TestScript : MonoBehaviour
{
    public void RunTest()
    {
        Debug.Log("Running Test");
    }
}
