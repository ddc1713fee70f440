using UnityEngine;

/// <summary>
/// Samples the mouse each frame and exposes its screen position, world position, offsets and button
/// states for other scripts. Hides the OS cursor.
/// </summary>
public class InGameMouse : MonoBehaviour
{
    // state
    public Vector3 ScreenMousePosition;
    public Vector3 WorldMousePosition;
    public Vector3 MouseWorldDelta;
    public Vector2 MouseScreenDelta;
    public Vector2 CursorPosition;
    public float MouseScrollPosition;
    public bool LButtonPressed;
    public bool RButtonPressed;
    
    // cursor states
    public int CursorState;
    
    // objects
    public Transform PlayerTransform;
    public Camera Cam;
    public GameObject CursorGo;
    
    // Use this for initialization
    void Start()
    {
        ScreenMousePosition = Input.mousePosition;                                                                                                                        // get Screen position of mouse
        Screen.showCursor = false;                                                                                              // hide mouse
    }
    
    // Update is called once per frame
    void Update()
    {
        // calculate player delta
        ScreenMousePosition = Input.mousePosition;
        // Offset from screen centre, normalised to -1..1. For example, width 1920 and x = 1440
        // gives (1440 - 960) / 960 = 0.5.
        MouseScreenDelta.x = (ScreenMousePosition.x - Screen.width/2f) / (Screen.width/2f)  ;
        MouseScreenDelta.y = (ScreenMousePosition.y - Screen.height/2f)/ (Screen.height/2f)  ;
       
       
        // ScreenToWorldPoint treats z as distance from the camera. Using the camera's height means
        // a straight-down camera projects onto world height 0.
        ScreenMousePosition.z = Cam.transform.position.y;                                                                                   // change the z axis to the focal length of the camera to enable object to screen pos
        WorldMousePosition = Cam.ScreenToWorldPoint(ScreenMousePosition);                                     // convert Screen position of mouse to World position - THIS LINE DOES THE STUFF! :-)
        // Only x and z are written; MouseWorldDelta.y stays at its previous value.
        MouseWorldDelta.x = WorldMousePosition.x - PlayerTransform.position.x;                          // calculate World position of mouse
        MouseWorldDelta.z = WorldMousePosition.z - PlayerTransform.position.z;                                                                            // calculate worldMousePos  

        // calc cursor pos
        CursorPosition.x = ScreenMousePosition.x / Screen.width;
        CursorPosition.y = ScreenMousePosition.y /Screen.height;
       
        // detect mouse input
        if( Input.GetMouseButtonDown(0) )                                                                                                                // mouse down
        {
        LButtonPressed = true;
        }
        else if ( Input.GetMouseButtonUp(0) )                                                                                                              // mouse up
        {
        LButtonPressed = false;
        }
        
        
        if( Input.GetMouseButtonDown(1) )                                                                                                                // mouse down
        {
        RButtonPressed = true;
        }
        else if ( Input.GetMouseButtonUp(1) )                                                                                                              // mouse up
        {
        RButtonPressed = false;
        }
        
        // This is the scroll amount for this frame, not an accumulated position. It reads 0 when
        // the wheel is idle.
        MouseScrollPosition= Input.GetAxis("Mouse ScrollWheel");                                                                                                // get mouse scroll input
    
    }

}
