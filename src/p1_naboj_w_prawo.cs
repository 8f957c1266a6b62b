/*
 * Gives a projectile a direction based on its object's tag when it starts: right, left or down at
 * speed units per second along one axis. It destroys the object when no camera renders it any
 * more.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class p1_naboj_w_prawo : MonoBehaviour
{
    public int speed;

    public p1_naboj_w_prawo()
    {
        this.speed = 6;
    }

    public virtual void Start()
    {
        Component component = this.GetComponent("Rigidbody2D");
        // The tags are checked in order. Any other tag gets no velocity here, so the Rigidbody2D
        // keeps whatever velocity it already had.
        if (this.gameObject.tag == "w_prawo_tag")
        {
            object velocity = UnityRuntimeServices.GetProperty(component, "velocity");
            // Only x is overwritten and the existing y is kept, so a speed of 6 gives a velocity
            // of (6, y).
            RuntimeServices.SetProperty(velocity, "x", this.speed);
            UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(component, "velocity", velocity) });
        }
        else if (this.gameObject.tag == "w_lewo_tag")
        {
            object velocity = UnityRuntimeServices.GetProperty(component, "velocity");
            // Negating speed turns the default 6 into -6, which moves the object left.
            RuntimeServices.SetProperty(velocity, "x", -this.speed);
            UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(component, "velocity", velocity) });
        }
        else if (this.gameObject.tag == "w_dol_tag")
        {
            object velocity = UnityRuntimeServices.GetProperty(component, "velocity");
            RuntimeServices.SetProperty(velocity, "y", -this.speed);
            UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(component, "velocity", velocity) });
        }
    }

    /// <summary>
    /// Unity calls this when the object's renderer leaves every camera's view, so projectiles that
    /// leave the screen are removed.
    /// </summary>
    public virtual void OnBecameInvisible()
    {
        UnityEngine.Object.Destroy(this.gameObject);
    }

    public virtual void Main()
    {
    }
}
