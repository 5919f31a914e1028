// Stand-in for the Photon network service, a game server that isn't rebuilt here: one client,
// answered on this machine. Connecting joins the lobby at once and joining a room succeeds at once,
// each followed by its callback to the scene's behaviours, as the service sends them. ChatGui, the
// chat window that comes with the service's package, is a bare component.
using System.Collections.Generic;
using UnityEngine;

namespace Photon
{
    public class MonoBehaviour : UnityEngine.MonoBehaviour
    {
        public PhotonView photonView { get { return GetComponent<PhotonView>(); } }
    }
}

public class PhotonView : MonoBehaviour
{
    /// <summary>True for a view that this client made and so sends; false for a copy of another's.</summary>
    public bool isMine;
}

public static class PhotonNetwork
{
    public static bool connected;

    public static void ConnectUsingSettings(string gameVersion)
    {
        connected = true;
        Gonder("OnJoinedLobby");
    }

    public static void JoinOrCreateRoom(string roomName, RoomOptions roomOptions, TypedLobby typedLobby)
    {
        Gonder("OnJoinedRoom");
    }

    /// <summary>A new object of the prefab's name at that pose, with a view of this client's own.</summary>
    public static GameObject Instantiate(string prefabName, Vector3 position, Quaternion rotation, int group)
    {
        GameObject go = new GameObject(prefabName);
        go.transform.position = position;
        go.transform.rotation = rotation;
        go.AddComponent<PhotonView>().isMine = true;
        return go;
    }

    private static readonly Queue<string> bekleyenler = new Queue<string>();

    /// <summary>
    /// A callback sent while another is still running waits for it to end, so callbacks never nest.
    /// </summary>
    private static void Gonder(string mesaj)
    {
        bekleyenler.Enqueue(mesaj);
        if (bekleyenler.Count > 1) return;
        while (bekleyenler.Count > 0)
        {
            foreach (GameObject go in Object.FindObjectsOfType<GameObject>())
                go.SendMessage(bekleyenler.Peek());
            bekleyenler.Dequeue();
        }
    }
}

public class RoomOptions
{
    public bool isVisible = true;
    public int maxPlayers;
}

public class TypedLobby
{
    public static readonly TypedLobby Default = new TypedLobby();
}

/// <summary>
/// The values of one view's update, in order. A writing stream collects them; a reading stream made
/// from it hands them back in the same order.
/// </summary>
public class PhotonStream
{
    private readonly List<object> degerler;
    private int okunan;

    public PhotonStream()
    {
        isWriting = true;
        degerler = new List<object>();
    }

    public PhotonStream(PhotonStream yazilan)
    {
        degerler = yazilan.degerler;
    }

    public bool isWriting { get; private set; }

    public void SendNext(object obj)
    {
        degerler.Add(obj);
    }

    public object ReceiveNext()
    {
        return degerler[okunan++];
    }
}

public struct PhotonMessageInfo
{
}

public class ChatGui : MonoBehaviour
{
}
