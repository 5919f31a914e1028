/*
 * Connects to Photon on start. On joining the lobby it joins or creates the room roomName for up
 * to four players. On entering the room it hides singlePlayer and network-spawns the player prefab
 * at spawnPoint.
 */
using UnityEngine;

public class NetworkManager : MonoBehaviour
{

    const string VERSION = "0.1";

    public Transform spawnPoint;

    public GameObject singlePlayer;

    public string roomName = "VVR";
    public string playerPrefabName = "PlayerOto";

    // Use this for initialization

    void Start()
    {

        PhotonNetwork.ConnectUsingSettings(VERSION);

    }

    void OnJoinedLobby()
    {

        // isVisible false keeps the room out of lobby listings, so a client can only get in by
        // asking for roomName by name.
        RoomOptions roomOptions = new RoomOptions()
        {
            isVisible = false,
            maxPlayers = 4
            
        };



            PhotonNetwork.JoinOrCreateRoom(roomName, roomOptions, TypedLobby.Default);

        Debug.Log("calisti 1");
    }

    void OnJoinedRoom()
    {
        singlePlayer.SetActive(false);

        PhotonNetwork.Instantiate(playerPrefabName, spawnPoint.position, spawnPoint.rotation, 0);

        Debug.Log("calisti 2");
    }
  

    
}
