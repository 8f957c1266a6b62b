/*
 * Each frame, for each of the keys i, l, j and k pressed down that frame, spawns a clone of the
 * matching assigned prefab at this object's position with no rotation. No movement is given to the
 * clones here.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class p1_gracz_strzela : MonoBehaviour
{
    public GameObject w_gore;

    public GameObject w_prawo;

    public GameObject w_lewo;

    public GameObject w_dol;

    public p1_gracz_strzela()
    {
    }

    public virtual void Update()
    {
        // GetKeyDown is true only in the frame the key goes down, so holding a key spawns one
        // clone. The four independent ifs let two keys pressed in one frame spawn two.
        if (Input.GetKeyDown("i"))
        {
            UnityEngine.Object.Instantiate(this.w_gore, this.transform.position, Quaternion.identity);
        }
        if (Input.GetKeyDown("l"))
        {
            UnityEngine.Object.Instantiate(this.w_prawo, this.transform.position, Quaternion.identity);
        }
        if (Input.GetKeyDown("j"))
        {
            UnityEngine.Object.Instantiate(this.w_lewo, this.transform.position, Quaternion.identity);
        }
        if (Input.GetKeyDown("k"))
        {
            UnityEngine.Object.Instantiate(this.w_dol, this.transform.position, Quaternion.identity);
        }
    }

    public virtual void Main()
    {
    }
}
