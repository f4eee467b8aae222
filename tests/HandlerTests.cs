/*
 * Exercises the garage handlers and the level trigger through the Scene that the example builds,
 * calling the handlers directly rather than through Act. One test checks how the panel and camera
 * handlers switch panels, cameras and the orbit distance. Three tests check that each colour
 * handler sets only its own target. The last test checks which colliders show the Task, reading
 * state back through the same objects that the Scene wired into the handlers.
 */
using System;
using UnityEngine;
using Xunit;

public class HandlerTests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so every test starts from the state the Scene
    /// constructor leaves: only mainPanel active, both extra cameras off and orbit 5.
    /// </summary>
    readonly Scene scene = new Scene();

    bool MainCamera()
    {
        return scene.Garage.MainCam.GetComponent<Camera>().enabled;
    }

    float Orbit()
    {
        return scene.Garage.MainCam.GetComponent<EVP.VehicleCameraController>().orbitSettings.distance;
    }

    [Fact]
    public void PanelsAndCamerasSwitch()
    {
        VisualiztionsHandler garage = scene.Garage;
        // Switching two other panels on first means the expected list after NosBtn shows that it
        // turns them off, not only that it opens NosPanel.
        garage.PanelVisuals.SetActive(true);
        garage.PerformancePanel.SetActive(true);
        garage.NosBtn();
        Assert.Equal("mainPanel,NosPanel", scene.ActivePanels());
        Assert.True(garage.NOsCam.activeSelf);
        Assert.False(MainCamera());

        garage.BackFromPanels();
        // BackFromPanels leaves PanelVisuals open beside mainPanel and drops the orbit from 5 to
        // 1.
        Assert.Equal("mainPanel,PanelVisuals", scene.ActivePanels());
        Assert.False(garage.NOsCam.activeSelf || garage.SkidsCam.activeSelf);
        Assert.True(MainCamera());
        Assert.Equal(1, Orbit());

        garage.SkidsBtn();
        Assert.Equal("mainPanel,SkidsPanel", scene.ActivePanels());
        Assert.True(garage.SkidsCam.activeSelf);
        Assert.False(MainCamera());
        garage.BackFromPanels();
        Assert.False(garage.SkidsCam.activeSelf);
        garage.SkidsSmokeBtn();
        Assert.Equal("mainPanel,SkidsSmokePanel", scene.ActivePanels());
        Assert.True(garage.SkidsCam.activeSelf);
        Assert.False(MainCamera());

        // Putting the orbit back to 5 means the 1 checked below comes from BackToMAinPanels itself
        // and not from the earlier BackFromPanels.
        garage.MainCam.GetComponent<EVP.VehicleCameraController>().orbitSettings.distance = 5;
        garage.BackToMAinPanels();
        Assert.Equal("mainPanel", scene.ActivePanels());
        Assert.True(MainCamera());
        Assert.Equal(1, Orbit());

        garage.NosBtn();
        // Maincams restores the main camera but leaves the open panel as it was.
        garage.Maincams();
        Assert.Equal("mainPanel,NosPanel", scene.ActivePanels());
        Assert.True(MainCamera());
        Assert.False(garage.NOsCam.activeSelf || garage.SkidsCam.activeSelf);
    }

    [Fact]
    public void NitroHandlersColourBothEmitters()
    {
        VisualiztionsHandler garage = scene.Garage;
        // Color is a struct without its own Equals, so Assert.Equal compares its four float
        // fields.
        foreach ((Action handler, Color colour) in new[] { ((Action)garage.NosRed, Color.red),
            (garage.NosBlack, Color.black), (garage.Nosyellow, Color.yellow), (garage.NosCyan, Color.cyan),
            (garage.Nosgray, Color.gray) })
        {
            handler();
            Assert.Equal(colour, garage.Nos1.GetComponent<ParticleSystem>().startColor);
            Assert.Equal(colour, garage.Nos2.GetComponent<ParticleSystem>().startColor);
        }
    }

    [Fact]
    public void SmokeHandlersColourTheSmokeAlone()
    {
        VisualiztionsHandler garage = scene.Garage;
        // Taken once before the loop; every smoke handler must leave the skid colour as it was.
        Color skids = garage.Skids.GetComponent<MeshRenderer>().material.color;
        foreach ((Action handler, Color colour) in new[] { ((Action)garage.SkidsSmokeRed, Color.red),
            (garage.SkidsSmokeBlack, Color.black), (garage.SkidsSmokeyellow, Color.yellow),
            (garage.SkidsSmokeCyan, Color.cyan), (garage.SkidsSmokegray, Color.gray) })
        {
            handler();
            Assert.Equal(colour, garage.SkidsSmoke.GetComponent<ParticleSystem>().startColor);
            Assert.Equal(skids, garage.Skids.GetComponent<MeshRenderer>().material.color);
        }
    }

    [Fact]
    public void SkidHandlersColourTheSkidMarksAlone()
    {
        VisualiztionsHandler garage = scene.Garage;
        Color smoke = garage.SkidsSmoke.GetComponent<ParticleSystem>().startColor;
        foreach ((Action handler, Color colour) in new[] { ((Action)garage.SkidsRed, Color.red),
            (garage.SkidsBlack, Color.black), (garage.Skidsyellow, Color.yellow), (garage.SkidsCyan, Color.cyan),
            (garage.Skidsgray, Color.gray) })
        {
            handler();
            Assert.Equal(colour, garage.Skids.GetComponent<MeshRenderer>().material.color);
            Assert.Equal(smoke, garage.SkidsSmoke.GetComponent<ParticleSystem>().startColor);
        }
    }

    [Fact]
    public void TaskShowsWhileThePlayersBodyIsInside()
    {
        LevelHandlingScript level = scene.Level;
        level.OnTriggerEnter(scene.Objects["Body"].GetComponent<Collider>());
        Assert.True(level.Task.activeSelf);
        level.OnTriggerExit(scene.Objects["Body"].GetComponent<Collider>());
        Assert.False(level.Task.activeSelf);

        level.OnTriggerEnter(scene.Objects["PlayerCar"].GetComponent<Collider>());
        Assert.True(level.Task.activeSelf);
        level.OnTriggerExit(scene.Objects["PlayerCar"].GetComponent<Collider>());
        Assert.False(level.Task.activeSelf);

        // Neither the wheel's collider under the tagged car nor the untagged car's child shows the
        // Task.
        level.OnTriggerEnter(scene.Objects["Wheel"].GetComponent<Collider>());
        level.OnTriggerEnter(scene.Objects["Other"].GetComponent<Collider>());
        Assert.False(level.Task.activeSelf);
    }
}
