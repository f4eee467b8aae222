/*
 * Switches the view between UI panels and cameras, and recolors nitrous particles, skid-smoke
 * particles and the skid mesh. Every public method takes no arguments and works only through the
 * GameObject fields, so all of them must be assigned in the Inspector. Opening a panel hides
 * PerformancePanel and PanelVisuals, shows a side camera and disables the main Camera component;
 * BackFromPanels undoes that, and BackToMAinPanels goes further back, to mainPanel. Each color
 * method sets one fixed color.
 */
using UnityEngine;
using UnityEngine.UI;

public class VisualiztionsHandler : MonoBehaviour
{
    public GameObject PanelVisuals;
    /// <summary>
    /// Must carry a Camera and an EVP.VehicleCameraController; GetComponent returns null otherwise
    /// and the calls that use it throw.
    /// </summary>
    public GameObject MainCam;
    public GameObject SkidsCam;
    public GameObject NOsCam;
    public GameObject PerformancePanel;
    public GameObject mainPanel;
    public GameObject Skids;
    public GameObject SkidsSmoke;
    /// <summary>
    /// Nos1 and Nos2 are recolored together so both emitters match; each needs a ParticleSystem.
    /// </summary>
    public GameObject Nos1;
    public GameObject Nos2;
    public GameObject NosPanel;
    public GameObject SkidsPanel;
    public GameObject SkidsSmokePanel;
    // Start is called before the first frame update

    void Start()
    {
        
    }

    public void Maincams()
    {
        // Only the Camera component is toggled, so other components on MainCam are left as they
        // are while a side camera shows.
        MainCam.GetComponent<Camera>().enabled = true;
        SkidsCam.SetActive(false);
        NOsCam.SetActive(false);
    }

    public void BackToMAinPanels()
    {
        NosPanel.SetActive(false);
        SkidsPanel.SetActive(false);
        SkidsSmokePanel.SetActive(false);
        PerformancePanel.SetActive(false);
        PanelVisuals.SetActive(false);
        mainPanel.SetActive(true);
        MainCam.GetComponent<Camera>().enabled = true;
        // Resets the orbit distance to 1 each time the view returns to the main camera.
        MainCam.GetComponent<EVP.VehicleCameraController>().orbitSettings.distance = 1;
    }

    public void BackFromPanels()
    {
        NosPanel.SetActive(false);
        SkidsPanel.SetActive(false);
        SkidsSmokePanel.SetActive(false);
        MainCam.GetComponent<Camera>().enabled = true;
        MainCam.GetComponent<EVP.VehicleCameraController>().orbitSettings.distance = 1;
        // Side cameras are switched off by deactivating their whole GameObject, unlike MainCam.
        SkidsCam.SetActive(false);
        NOsCam.SetActive(false);
        // Ends by showing PanelVisuals again, which each panel-open method hides.
        PanelVisuals.SetActive(true);
    }

    /// <summary>
    /// The panel-open methods share one pattern: show their panel, hide PerformancePanel and
    /// PanelVisuals, activate a side camera, then disable the main Camera; SkidsSmokeBtn and
    /// SkidsBtn both use SkidsCam.
    /// </summary>
    public void NosBtn()
    {
        NosPanel.SetActive(true);
        PerformancePanel.SetActive(false);
        PanelVisuals.SetActive(false);
        NOsCam.SetActive(true);
        MainCam.GetComponent<Camera>().enabled = false;
    }
    public void SkidsSmokeBtn()
    {
        SkidsSmokePanel.SetActive(true);
        PerformancePanel.SetActive(false);
        PanelVisuals.SetActive(false);
        SkidsCam.SetActive(true);
        MainCam.GetComponent<Camera>().enabled = false;
    }
    public void SkidsBtn()
    {
        SkidsPanel.SetActive(true);
        PerformancePanel.SetActive(false);
        PanelVisuals.SetActive(false);
        SkidsCam.SetActive(true);
        MainCam.GetComponent<Camera>().enabled = false;
    }

    public void NosRed()
    {
        // startColor applies to particles emitted after the change; particles already alive keep
        // their color.
        Nos1.GetComponent<ParticleSystem>().startColor = Color.red;
        Nos2.GetComponent<ParticleSystem>().startColor = Color.red;
    }

    public void NosBlack()
    {
        Nos1.GetComponent<ParticleSystem>().startColor = Color.black;
        Nos2.GetComponent<ParticleSystem>().startColor = Color.black;
    }
    public void Nosyellow()
    {
        Nos1.GetComponent<ParticleSystem>().startColor = Color.yellow;
        Nos2.GetComponent<ParticleSystem>().startColor = Color.yellow;
    }
    public void NosCyan()
    {
        Nos1.GetComponent<ParticleSystem>().startColor = Color.cyan;
        Nos2.GetComponent<ParticleSystem>().startColor = Color.cyan;
    }
    public void Nosgray()
    {
        Nos1.GetComponent<ParticleSystem>().startColor = Color.gray;
        Nos2.GetComponent<ParticleSystem>().startColor = Color.gray;
    }

    public void SkidsSmokeRed()
    {
        SkidsSmoke.GetComponent<ParticleSystem>().startColor = Color.red;
    }
    public void SkidsSmokeBlack()
    {
        SkidsSmoke.GetComponent<ParticleSystem>().startColor = Color.black;
    }
    public void SkidsSmokeyellow()
    {
        SkidsSmoke.GetComponent<ParticleSystem>().startColor = Color.yellow;
    }
    public void SkidsSmokeCyan()
    {
        SkidsSmoke.GetComponent<ParticleSystem>().startColor = Color.cyan;
    }
    public void SkidsSmokegray()
    {
        SkidsSmoke.GetComponent<ParticleSystem>().startColor = Color.gray;
    }
    public void SkidsRed()
    {
        // Renderer.material gives this renderer its own material instance, so the color change
        // does not reach other objects sharing the material.
        Skids.GetComponent<MeshRenderer>().material.color = Color.red;
    }
    public void SkidsBlack()
    {
        Skids.GetComponent<MeshRenderer>().material.color = Color.black;
    }
    public void Skidsyellow()
    {
        Skids.GetComponent<MeshRenderer>().material.color = Color.yellow;
    }
    public void SkidsCyan()
    {
        Skids.GetComponent<MeshRenderer>().material.color = Color.cyan;
    }
    public void Skidsgray()
    {
        Skids.GetComponent<MeshRenderer>().material.color = Color.gray;
    }
    // Update is called once per frame
    void Update()
    {
        
    }
}
