/*
 * Syncs a networked player: the owner sends position, rotation and name label through
 * OnPhotonSerializeView, and each remote copy stores them as targets that Update eases toward. On
 * start the owner hides the "Connecting" object, while remote copies tint imageGosterge green.
 */
using UnityEngine;
using UnityEngine.UI;

public class NetworkPlayer : Photon.MonoBehaviour {
   
   
   
    public Text nameText;

    private Vector3 tempcolor;

    public Image imageGosterge;



    // Use this for initialization

    Vector3 realPosition = Vector3.zero;
    Quaternion realrotation = Quaternion.identity;
	void Start () {
       
        if (photonView.isMine)
        {
            GameObject.Find("Connecting").SetActive(false);
           
        }

        else
        {
            imageGosterge.color = Color.green;
        }
	}
	
    
    
	// Update is called once per frame
	void Update () {
       

       if (photonView.isMine)
        {
          

        }
       else
       {
           
          // A factor of deltaTime*5 at 60 fps is about 0.083, so each frame closes roughly 8% of
          // the remaining gap and smooths motion between network updates.
          transform.position = Vector3.Lerp(transform.position, realPosition, Time.deltaTime * 5);
          transform.rotation = Quaternion.Lerp(transform.rotation, realrotation, Time.deltaTime * 5);
       }


	}




    void OnPhotonSerializeView(PhotonStream stream, PhotonMessageInfo info)
    {
        if (stream.isWriting)
        {
            stream.SendNext(transform.position);
            stream.SendNext(transform.rotation);
            stream.SendNext(nameText.text);
        }

        else
        {
            
            // The read order must match the write order above (position, rotation, name), or the
            // casts receive the wrong types.
            realPosition = (Vector3)stream.ReceiveNext();
            realrotation = (Quaternion)stream.ReceiveNext();
            nameText.text = (string)stream.ReceiveNext();
        }
    }

}
