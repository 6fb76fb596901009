/*
 * Orients a laser segment each frame by pushing the endcap and bendy flags into an optional
 * Animator and setting the local Z rotation. The rotation comes from the shot direction alone, or
 * from the pair of directions for a bend. triggerUpdate lets other code apply changes immediately.
 */
using UnityEngine;

public class Laser : MonoBehaviour
{

    public bool endcap;
    public bool bendy;

    private Animator anim;

    public PlayerInput.ActionDirection shotFrom = PlayerInput.ActionDirection.Down;
    public PlayerInput.ActionDirection bendTo = PlayerInput.ActionDirection.Null;


    // Start is called before the first frame update
    void Start()
    {
        anim = GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {
        if(anim != null)
        {
            anim.SetBool("ENDLASER", endcap);

            anim.SetBool("BENDY", bendy);
        }

        // Keeps the X and Y angles and replaces only Z.
        transform.localEulerAngles = new Vector3(transform.localEulerAngles.x, transform.localEulerAngles.y, getRotation());
    }

    public void triggerUpdate()
    {
        Update();
    }

    float getRotation()
    {
        if(!bendy)
        {
            switch (shotFrom)
            {
                case PlayerInput.ActionDirection.Down:
                    return 180;
                case PlayerInput.ActionDirection.Up:
                    return 0;
                case PlayerInput.ActionDirection.Left:
                    return 90;
                case PlayerInput.ActionDirection.Right:
                    return -90;
            }
        }
        else
        {
            // Each bend corner matches in either order, so Down with Left and Left with Down both
            // give 0; && binds tighter than ||.
            if (shotFrom == PlayerInput.ActionDirection.Down && bendTo == PlayerInput.ActionDirection.Left || bendTo == PlayerInput.ActionDirection.Down && shotFrom == PlayerInput.ActionDirection.Left)
                return 0;
            else if (shotFrom == PlayerInput.ActionDirection.Down && bendTo == PlayerInput.ActionDirection.Right || bendTo == PlayerInput.ActionDirection.Down && shotFrom == PlayerInput.ActionDirection.Right)
                return 90;
            else if (shotFrom == PlayerInput.ActionDirection.Up && bendTo == PlayerInput.ActionDirection.Left || bendTo == PlayerInput.ActionDirection.Up && shotFrom == PlayerInput.ActionDirection.Left)
                return -90;
            else if (shotFrom == PlayerInput.ActionDirection.Up && bendTo == PlayerInput.ActionDirection.Right || bendTo == PlayerInput.ActionDirection.Up && shotFrom == PlayerInput.ActionDirection.Right)
                return 180;
        }

        // Fallback for a Null shot direction, or for a bend pair that forms no corner, such as Up
        // with Down.
        return 0;
    }
}
