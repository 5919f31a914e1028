/*
 * Checks the network start: connecting, the local car made at the spawn point in place of the
 * single-player car, and the remote copy following what the local car sends.
 */
using UnityEngine;
using Xunit;

public class NetworkTests : SahneTesti
{
    [Fact]
    public void MultiplayerStartMakesThePlayersCarAtTheSpawnPoint()
    {
        // PhotonNetwork.connected is static and the shared setup does not reset it, so it is
        // cleared here to prove that Baslat connects.
        PhotonNetwork.connected = false;
        sahne.Baslat();

        Assert.True(PhotonNetwork.connected);
        Assert.False(sahne.ag.singlePlayer.activeSelf);
        GameObject araba = GameObject.Find("PlayerOto");
        Assert.Equal(sahne.ag.spawnPoint.position, araba.transform.position);
        Assert.Equal(sahne.ag.spawnPoint.rotation, araba.transform.rotation);
        Assert.True(araba.GetComponent<PhotonView>().isMine);
    }

    [Fact]
    public void RemoteCopyReadsTheLocalCarAndEasesTowardIt()
    {
        sahne.Baslat();
        // GameObject.Find skips hidden objects, so null here means the Connecting placeholder was
        // hidden once the room was joined.
        Assert.Null(GameObject.Find("Connecting"));
        Assert.Equal(Color.green, sahne.uzak.imageGosterge.color);
        Assert.Equal(Color.white, sahne.yerel.imageGosterge.color);

        sahne.yerel.transform.position = new Vector3(12f, 0f, 0f);
        sahne.yerel.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
        sahne.Kare();

        Assert.Equal("Oyuncu 1", sahne.uzak.nameText.text);
        // The copy starts at the origin, so one frame easing from x 0 toward 12 lands at 1, a
        // twelfth of the way.
        Assert.Equal(1f, sahne.uzak.transform.position.x, 4);
        Assert.InRange(sahne.uzak.transform.eulerAngles.y, 1f, 89f);
        Assert.Equal(new Vector3(12f, 0f, 0f), sahne.yerel.transform.position);
    }
}
