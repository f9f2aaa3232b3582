/*
 * Checks the model-motion scripts by stepping frames and faking drags and touches through Player.
 * It reads back the model's rotation, the main camera's position, field of view and orthographic
 * size, and a label's screen position. Expected values are worked out in each test from the frame
 * time, the drag distance or the change in distance between two fingers.
 */
using System;
using UnityEngine;
using Xunit;

/// <summary>Spinning, dragged and pinch-zoomed models and name labels (jobs 15 to 18).</summary>
public class MotionTests : PlayerTest
{
    /// <summary>
    /// A unit quaternion turned by angle a about any axis has a vector part of length sin(a/2), so
    /// twice its arcsine, in degrees, recovers a. For example, 40 degrees gives sin 20° ≈ 0.342,
    /// which the arcsine turns back into 20, doubled to 40. Results lie between 0 and 180 whatever
    /// the axis.
    /// </summary>
    static float Degrees(Quaternion q) => 2 * MathF.Asin(new Vector3(q.x, q.y, q.z).magnitude) / Mathf.Deg2Rad;

    static Camera Camera => Camera.main;

    [Theory]
    [InlineData(typeof(EarthRotation), 20f)]
    [InlineData(typeof(MercuryRotate), 2f)]
    [InlineData(typeof(OnlyRotation), 1f)]
    [InlineData(typeof(RotationReverse), 1.414205f)]
    public void ModelsSpinByTheirSpeedTimesTheFrameTime(Type script, float degrees)
    {
        Transform model = Player.Add(script).transform;

        // Two equal 0.1 s frames must give the angle once and then twice, within a thousandth of
        // the expected angle.
        Player.Frame(0.1f);
        Assert.Equal(degrees, Degrees(model.rotation), degrees / 1000);
        Player.Frame(0.1f);
        Assert.Equal(2 * degrees, Degrees(model.rotation), degrees / 1000);
    }

    [Theory]
    [InlineData(typeof(RotatioinManual))]
    [InlineData(typeof(UnityPinchZoom))]
    public void DraggingTurnsTheModelAboutWorldUpAndRight(Type script)
    {
        GameObject model = Player.Add(script);
        // Turning forward by 1 degree moves one of its components to sin 1° ≈ 0.01745.
        float step = MathF.Sin(Mathf.Deg2Rad);

        // 3 units of drag at 20 degrees a unit per second, over a 1/60 s frame: 1 degree.
        Player.Drag(model, 3, 0);
        Vector3 forward = model.transform.rotation * Vector3.forward;
        Assert.Equal(-step, forward.x, 1e-5);
        Assert.Equal(0, forward.y, 1e-5);

        // The rotation is reset so the vertical drag is measured from identity; it must move
        // forward's y and leave x at 0.
        model.transform.rotation = Quaternion.identity;
        Player.Drag(model, 0, 3);
        forward = model.transform.rotation * Vector3.forward;
        Assert.Equal(0, forward.x, 1e-5);
        Assert.Equal(-step, forward.y, 1e-5);
    }

    [Fact]
    public void PinchZoomMovesThePerspectiveCameraOrResizesTheOrthographicOne()
    {
        Player.Add<PinchZoom>();
        Player.Frame();

        // The first frame of two fingers only sets the baseline distance, 200.
        Player.Touches(new Vector2(100, 100), new Vector2(300, 100));
        Assert.Equal(-10, Camera.transform.position.z);
        Player.Touches(new Vector2(100, 100), new Vector2(400, 100));
        // The distance grows from 200 to 300, so the perspective camera moves 100/60 along z, from
        // -10 to about -8.333.
        Assert.Equal(-10 + 100 / 60f, Camera.transform.position.z, 1e-4);

        Camera.orthographic = true;
        // In orthographic mode the distance shrinks from 300 to 240, so the size grows by 60/60,
        // from 5 to 6, and z is left where it was.
        Player.Touches(new Vector2(100, 100), new Vector2(340, 100));
        Assert.Equal(5 + 60 / 60f, Camera.orthographicSize, 1e-4);
        Assert.Equal(-10 + 100 / 60f, Camera.transform.position.z, 1e-4);
    }

    [Fact]
    public void UnityPinchZoomChangesTheViewWithinItsLimits()
    {
        Player.Add<UnityPinchZoom>();
        Player.Frame();

        Player.Touches(new Vector2(100, 100), new Vector2(300, 100));
        Assert.Equal(60, Camera.fieldOfView);
        Player.Touches(new Vector2(100, 100), new Vector2(400, 100));
        // The distance grows by 100, so the view narrows by 100 × 0.5 / 60 ≈ 0.833 degrees. The
        // huge and tiny steps after it pin the view at 10 and then 150.
        Assert.Equal(60 - 100 * 0.5f / 60, Camera.fieldOfView, 1e-4);
        Player.Touches(new Vector2(100, 100), new Vector2(20000, 100));
        Assert.Equal(10, Camera.fieldOfView);
        Player.Touches(new Vector2(100, 100), new Vector2(101, 100));
        Assert.Equal(150, Camera.fieldOfView);

        Camera.orthographic = true;
        Player.Touches(new Vector2(100, 100), new Vector2(160, 100));
        // From 1 to 60 the distance grows by 59, shrinking the size from 5 by 59 × 0.5 / 60 ≈
        // 0.49. Big steps then pin it at 0.5 and 14.5, and the field of view stays at 150 while
        // the camera is orthographic.
        Assert.Equal(5 - 59 * 0.5f / 60, Camera.orthographicSize, 1e-4);
        Player.Touches(new Vector2(100, 100), new Vector2(2000, 100));
        Assert.Equal(0.5f, Camera.orthographicSize);
        Player.Touches(new Vector2(100, 100), new Vector2(101, 100));
        Assert.Equal(14.5f, Camera.orthographicSize);
        Assert.Equal(150, Camera.fieldOfView);
    }

    [Fact]
    public void OneOrThreeFingersDoNotZoom()
    {
        Player.Add(typeof(PinchZoom), typeof(UnityPinchZoom));
        Player.Frame();

        // One finger moved, and three fingers moved, must leave both scripts' zoom at the camera's
        // start values.
        Player.Touches(new Vector2(100, 100));
        Player.Touches(new Vector2(500, 100));
        Player.Touches(new Vector2(100, 100), new Vector2(300, 100), new Vector2(500, 100));
        Player.Touches(new Vector2(100, 100), new Vector2(900, 100), new Vector2(500, 100));

        Assert.Equal(-10, Camera.transform.position.z);
        Assert.Equal(60, Camera.fieldOfView);
    }

    [Fact]
    public void NameLabelFollowsTheObjectThatFacesItsPoint()
    {
        var naming = Player.Add<NamingObjects>();
        naming.lookAtPoint = new Vector3(0, 1, 5);

        // Two positions, each followed by its own frame, show that the label and the facing track
        // the object rather than being set once.
        foreach (Vector3 position in new[] { new Vector3(2, 1, 0), new Vector3(-3, 4, 2) })
        {
            naming.transform.position = position;
            Player.Frame();
            Vector3 screen = Camera.WorldToScreenPoint(position);
            Assert.Equal(screen, naming.LabeledName.transform.position);
            Vector3 facing = naming.transform.rotation * Vector3.forward;
            Vector3 toPoint = naming.lookAtPoint - position;
            // The facing is compared with the normalised direction from the object to lookAtPoint.
            Assert.Equal(0, Vector3.Distance(facing, toPoint * (1 / toPoint.magnitude)), 1e-5);
        }
    }
}
