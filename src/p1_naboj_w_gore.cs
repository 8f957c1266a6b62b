/*
 * Sets the y velocity of its Rigidbody2D to speed when it starts, and destroys its object once no
 * camera renders it.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class p1_naboj_w_gore : MonoBehaviour
{
    public int speed;

    public p1_naboj_w_gore()
    {
        // The default is 6 units per second, and it stays public so the Inspector can override it.
        this.speed = 6;
    }

    public virtual void Start()
    {
        Component component = this.GetComponent("Rigidbody2D");
        object velocity = UnityRuntimeServices.GetProperty(component, "velocity");
        RuntimeServices.SetProperty(velocity, "y", this.speed);
        // Vector2 is a value type, so setting y only changed a boxed copy. This writes the copy
        // back to the component.
        UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(component, "velocity", velocity) });
    }

    public virtual void OnBecameInvisible()
    {
        UnityEngine.Object.Destroy(this.gameObject);
    }

    public virtual void Main()
    {
    }
}
