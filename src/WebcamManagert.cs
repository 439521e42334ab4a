/*
 * Shows a live webcam feed on this object's renderer and lets two UI dropdowns pick the camera and
 * the material. Start fills both dropdowns, hooks their change events and opens the first camera
 * if one exists. Both handlers share the one WebCamTexture, so swapping the material reattaches
 * the current feed.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
[RequireComponent(typeof(Renderer))]
public class WebcamManagert : MonoBehaviour {
    [System.Serializable]
    public class ShaderRecord {
        public Material shader;
        public string name;
    }
    public int index;
    WebCamDevice[] devices;
    public Dropdown dropDown;
    public Dropdown shaderDown;
    public ShaderRecord[] shaders;
    // For Acquiring the Webcam Feed
    WebCamTexture tex;
    void onShaderChange(int option) {
        // The option index matches the shaders array because Start adds one option per record in
        // the same order.
        GetComponent<Renderer>().material = shaders[option].shader;
        // Without this the newly assigned material would not show the camera image.
        GetComponent<Renderer>().material.mainTexture = tex;
    }
    //do something when a new option is chosen
    void onDropDown(int option) {
        Debug.Log(option);
        // Releases the previous camera texture before opening the selected one.
        if(tex != null && tex.isPlaying) tex.Stop();
        if(tex != null) Destroy(tex);
        tex = new WebCamTexture(devices[option].name);
        GetComponent<Renderer>().material.mainTexture = tex;

        if(!tex.isPlaying) {
            tex.filterMode = FilterMode.Trilinear;
            tex.Play();
        }
    
    }
    void Start() {
        devices = WebCamTexture.devices;
        dropDown.ClearOptions();
        shaderDown.ClearOptions();
        for(int i = 0; i < devices.Length;i++) {
            dropDown.AddOptions(new List<Dropdown.OptionData>{new Dropdown.OptionData(devices[i].name)});
        }
        foreach(ShaderRecord x in shaders) {
            shaderDown.AddOptions(new List<Dropdown.OptionData>{new Dropdown.OptionData(x.name)});
        }
        dropDown.onValueChanged.AddListener(onDropDown);
        shaderDown.onValueChanged.AddListener(onShaderChange);
        // With no camera, devices[0] would throw, so nothing is opened.
        if(devices.Length > 0) {
            onDropDown(0);
        }
    }
    public void EndApp(){
        Application.Quit();
    }
}
