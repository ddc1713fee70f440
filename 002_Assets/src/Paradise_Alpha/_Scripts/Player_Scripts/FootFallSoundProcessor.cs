using UnityEngine;
using System.Collections;

/// <summary>
/// Picks a footstep clip from the splatmap colour under the player and plays it at most once per
/// DelayBetweenSteps while walking. Also adds the distance walked to the statistics.
/// </summary>
public class FootFallSoundProcessor : MonoBehaviour
{
    // core
    private bool _playFootStepsBool = true;
    private RaycastHit _raycastHit;
    private int _splatResWidth;
    private int _splatResHeight;
    private Color _splatColor;
    private Vector3 _lastPosition;
    
    // media clips
    public AudioSource AudioSource;
    public AudioClip Grass1SoundClip;
    public AudioClip Grass2SoundClip;
    public AudioClip SandSoundClip;
    public AudioClip LeavesSoundClip;
    // settings
    public float DelayBetweenSteps;
    public GUIText systemFeedback;
    public bool Raining;
    // objects
    public GameObject PlayerGO;
    public Terrain MyTerrain;
    public Texture2D Splatmap0;
    public GameObject FootPrintPrefab;
    private InGameKeys _inGameKeysScript;
    // visualize
    public GUITexture RedBar;
    public GUITexture GreenBar;
    public GUITexture BlueBar;
    public GUITexture WhiteBar;
   
    //////////////////////////////////////////////////////////
    //////Start///////////////////////////////////////////////
    //////////////////////////////////////////////////////////
    void Start()
    {
        _inGameKeysScript = GameObject.Find("__Player Logic").GetComponent<InGameKeys>();
        _splatResWidth = MyTerrain.terrainData.alphamapWidth;                                                                                                  
        _splatResHeight = MyTerrain.terrainData.alphamapHeight;   

    }

    //////////////////////////////////////////////////////////
    //////Update//////////////////////////////////////////////
    //////////////////////////////////////////////////////////
    void Update()
    {
        ProcessRayCast();
        // The distance is divided by 1000 before being added to KMsWalked. For example, a 1.2 unit
        // move in one frame adds 0.0012. This must run before _lastPosition is overwritten on the
        // next line, so the delta spans exactly one frame.
        if (_inGameKeysScript.AreWeWalking) StatisticsData.Instance.KMsWalked += Vector3.Distance(PlayerGO.transform.position, _lastPosition) / 1000f;
        _lastPosition = PlayerGO.transform.position;
        // _playFootStepsBool is cleared inside the coroutine before its first yield. So at most
        // one step coroutine is alive, and the next one can only start after the delay has
        // elapsed.
        if (_inGameKeysScript.AreWeWalking && _playFootStepsBool) StartCoroutine(PlayFootStepSounds(DelayBetweenSteps));
    }

    // PROCESS RAYCAST
    private void ProcessRayCast()
    {
        // The probe is only 1.5 units long. If nothing is hit (for example while jumping),
        // _splatColor keeps the last sampled colour, and the last surface keeps playing.
        if (Physics.Raycast(PlayerGO.transform.position, Vector3.down, out _raycastHit, 1.5f))
        {
            Vector2 pos = new Vector2( _raycastHit.textureCoord.x,  _raycastHit.textureCoord.y );
            // textureCoord runs from 0 to 1 and is scaled by the alphamap resolution. For example,
            // u = 0.25 on a 512-wide alphamap samples column 128.
            pos.x *= _splatResWidth;
            pos.y *= _splatResHeight;
            _splatColor = Splatmap0.GetPixel( (int)pos.x, (int)pos.y);
        }
    }

    // FIND SOUND CLIP
    private int FindSoundClip()
    {
        // Returns the strongest splat channel: 1 = red/leaves, 2 = green/grass1, 3 = blue/sand, 4
        // = alpha/grass2. The two pairwise tests plus the final test cover every case, so 0 is
        // never returned. Ties go to the second channel compared (green over red, alpha over blue,
        // and so on). Example: (0.6, 0.1, 0.3, 0) gives clip1 = 1 and clip2 = 3, then red > blue,
        // so 1.
        int clip1 = 0;
        int clip2 = 0;
        int clipSelect = 0;	

        // Check first part of splatmap
        if ( _splatColor.r > _splatColor.g )
            clip1 = 1;
        else
            clip1 = 2;

        // Check second part of splatmap
        if ( _splatColor.b > _splatColor.a )
            clip2 = 3;
        else
            clip2 = 4;

        // Check the last remaining things
        // Is red in?
        if ( clip1 == 1 && clip2 == 3 )
        {
            if ( _splatColor.r > _splatColor.b )										// we know L and S are in so is it more red or blue?
                clipSelect = 1;														// more red - L
            else
                clipSelect = 3;														// more blue - S
        }
        else if ( clip1 == 1 && clip2 == 4 )
        {
            if ( _splatColor.r > _splatColor.a )										// we know L and G2 are in so is it more red or white?
                clipSelect = 1;														// more red - L
            else
                clipSelect = 4;														// more white - G2
        }
        else if ( clip1 == 2 && clip2 == 3 )
        {
            if ( _splatColor.g > _splatColor.b )										// we know G1 and S are in so is it more green or blue?
                clipSelect = 2;														// more green - G1
            else
                clipSelect = 3;														// more blue - S
        }
        else if ( clip1 == 2 && clip2 == 4 )
        {
            if ( _splatColor.g > _splatColor.a )										// we know G1 and G2 are in so is it more green or white?
                clipSelect = 2;														// more green - G1
            else
                clipSelect = 4;														// more white - G2
        }

        // return clip
        return clipSelect;
    }

    // PLAY FOOT STEP SOUNDS
    private IEnumerator PlayFootStepSounds(float footStepDelay)
    {
        _playFootStepsBool = false;
        // The step is counted and the clip is chosen even when SFX is off; only the playback is
        // skipped.
        StatisticsData.Instance.FootStepsTaken++;
        int clip = FindSoundClip();
        
        switch (clip)
        {
            case 1:
                AudioSource.clip = LeavesSoundClip;
                break;
            
            case 2:
                AudioSource.clip = Grass1SoundClip;
                break;
            
            case 3:
                AudioSource.clip = SandSoundClip;
                break;
            
            case 4:
                AudioSource.clip = Grass2SoundClip;
                break;
        }
        if (GlobalData.Instance.SoundSFXOn)
        {
            AudioSource.Play();
        }

        // The delay holds the gate closed, so DelayBetweenSteps sets the footstep rate.
        yield return new WaitForSeconds(footStepDelay);
        _playFootStepsBool = true;
    }
    
    // VISUALISE SOUNDS
    private void VisualiseSounds(Color SplatColor, float sizeMultiple)
    {
        // Bar width is channel weight × 100 × sizeMultiple. For example, r = 0.5 with sizeMultiple
        // 2 gives 100 pixels. A zero weight is drawn as 4 pixels so the bar stays visible.
        float redWidth = SplatColor.r * 100f * sizeMultiple;
        if ( redWidth == 0 ) redWidth = 4;
        RedBar.pixelInset = new Rect(-2,-2, redWidth,8);
        
        float greenWidth = SplatColor.g *100f *sizeMultiple;
        if ( greenWidth == 0) greenWidth = 4;
        GreenBar.pixelInset = new Rect(-2,-2, greenWidth,8);
        
        float blueWidth = SplatColor.b *100f *sizeMultiple;
        if ( blueWidth == 0) blueWidth = 4;
        BlueBar.pixelInset = new Rect(-2,-2, blueWidth,8);
        
        float whiteWidth = SplatColor.a *100f *sizeMultiple;
        if ( whiteWidth == 0) whiteWidth = 4;
        WhiteBar.pixelInset = new Rect(-2,-2, whiteWidth,8);
    }
}
