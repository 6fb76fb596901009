/*
 * Drives Laser through the stub engine. Each test attaches one shared Animator and sets starting
 * angles of 10, 20 and 5, then sends Start and Update by name. It then checks the segment's z
 * rotation, or the Animator's ENDLASER and BENDY flags. The first theory also expects x and y to
 * stay at 10 and 20, so only z may change.
 */
using UnityEngine;
using Xunit;
using static PlayerInput.ActionDirection;

public class LaserTests
{
    /// <summary>
    /// xUnit builds a new LaserTests for every test case, so flags set in one case never carry over
    /// to the next.
    /// </summary>
    private Animator anim = new Animator();

    private Laser Attach(Laser laser)
    {
        laser.components.Add(anim);
        laser.transform.localEulerAngles = new Vector3(10, 20, 5);
        return laser;
    }

    private Laser Frame(Laser laser)
    {
        // Start goes before Update here; the last test expects triggerUpdate alone to leave
        // ENDLASER unset.
        Attach(laser).SendMessage("Start");
        laser.SendMessage("Update");
        return laser;
    }

    [Theory]
    [InlineData(Down, 180)]
    [InlineData(Up, 0)]
    [InlineData(Left, 90)]
    [InlineData(Right, -90)]
    public void StraightSegmentFacesWhereItWasShotFrom(PlayerInput.ActionDirection shotFrom, float z)
    {
        Vector3 angles = Frame(new Laser { shotFrom = shotFrom }).transform.localEulerAngles;
        Assert.Equal((10f, 20f, z), (angles.x, angles.y, angles.z));
    }

    [Theory]
    [InlineData(Down, Left, 0)]
    [InlineData(Right, Down, 90)]
    [InlineData(Left, Up, -90)]
    [InlineData(Up, Right, 180)]
    [InlineData(Down, Null, 0)]
    public void BentSegmentFacesItsCornerFromEitherSide(PlayerInput.ActionDirection shotFrom, PlayerInput.ActionDirection bendTo, float z)
    {
        Laser laser = Frame(new Laser { shotFrom = shotFrom, bendTo = bendTo, bendy = true });
        Assert.Equal(z, laser.transform.localEulerAngles.z);
    }

    [Theory]
    [InlineData(true, false)]
    [InlineData(false, true)]
    public void AnimatorFollowsEndcapAndBendy(bool endcap, bool bendy)
    {
        Frame(new Laser { endcap = endcap, bendy = bendy });
        Assert.Equal((endcap, bendy), (anim.GetBool("ENDLASER"), anim.GetBool("BENDY")));
    }

    [Fact]
    public void TriggerUpdateBeforeStartOnlyTurnsTheSegment()
    {
        Laser laser = Attach(new Laser { shotFrom = Left, endcap = true });
        laser.triggerUpdate();
        Assert.Equal((90f, false), (laser.transform.localEulerAngles.z, anim.GetBool("ENDLASER")));
    }
}
