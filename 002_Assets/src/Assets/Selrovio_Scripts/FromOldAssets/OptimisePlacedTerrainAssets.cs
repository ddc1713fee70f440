using UnityEngine;
using System.Collections;

/// <summary>
/// Original cast and receive flags captured once at Awake. They are restored when an asset comes
/// back within CheckShadowDistance.
/// </summary>
public class ShadowState
{
	public bool castShadowState;
	public bool receiveShadowState;
	
	public ShadowState(bool castShad, bool receiveShad)
	{
		castShadowState=castShad;
		receiveShadowState=receiveShad;
	}
	
}

/// <summary>
/// enabled holds the light's own state while it is culled. canWeCheckAgain is false once the light
/// has been forced off, so the saved state is not overwritten with that forced false.
/// </summary>
public class LightState
{
	public bool enabled;
	public bool canWeCheckAgain;
	
	public LightState(bool enabld, bool canwecheck)
	{
		enabled=enabld;
		canWeCheckAgain=canwecheck;
	}
}

public class OptimisePlacedTerrainAssets : MonoBehaviour {
	
	//A class that culls placed terrain assets, lights and colliders that are too far from the player
	
	private Transform[] _assets;
	private Transform[] _assetsLONG;
	private Transform[] _boundaryCollidersTransform;
	private ParticleEmitter[] _particles;
	private Renderer[] _assetsRenderers;	
	private Renderer[] _assetsRenderersLONG;	
	
	private ShadowState[] _assetRenderersOriginalStates;
	private ShadowState[] _assetRenderersOriginalStatesLONG;
		
	private Collider[] _assetColliders;	
	private Collider[] _assetCollidersLONG;	
	private Collider[] _boundaryColliders;	
	
	private Light[] _lights;
	private Transform[] _lightsTransforms;
	private LightState[] _lightStates;
	
	public Transform PlayerTrans;
	public Camera cam;
	
	private bool _checkAssets;
	private bool _checkAssetsLONG;
	private bool _checkLights;
	private bool _checkBoundaryColliders;
	private int StartAsset;
	private int StartAssetLONG;
	private int StartLight;
	private int StartBoundaryColliders;
	
	public float CheckTime = 0.25f; //Time between check of the game assets
	public float CheckTimeLONG = 2.0f; //Time between check LONG distance game assets
	public float CheckBoundaryColliderTime = 0.4f; //Time between check of the boundary colliders
	public int CheckNo = 30;//No of assets to check each update
	public int CheckNoLONG = 10;//No of assets to check each update - far distance assets
	public int CheckBoundaryNo = 30;//no of colliders to check each update
	public int CheckParticleNo = 5;//No of particles to check each update - far distance particles
	public float CheckDistanceLONG;//Distance to check the far distance assets from player
	public float CheckDistance = 10.0f;//Distance to check the close distance assets from player
	public float CheckColliderDistance = 5.0f;//Distance to check the colliders from player
	public float CheckBoundaryColliderDistance = 25.0f;//Distance to check the boundary colliders from player
	public float CheckShadowDistance = 10.0f;//Distance to check the shadows from player
	
	public bool ObjectCulling;
	public bool ClipPlaneCulling;
	public bool LightCulling;
	
	public float LightsCheckTime = 0.3f; //Time between check of the game lights
	public int CheckLightNo = 5;//No of lights to check each update
	
	public float CheckLightDistance = 30.0f;	//Distance to check the all lights from player
	
	public float ClipPlaneDistance;//clip plane for the object
	public float ClipPlaneTerrainDistance;//clip plane for the base terrain
	
	public int BrigidsCrosses = 0;
	
	/// <summary>
	/// SmallObjectShadows must run before PreCacheAllArraysAndShadowStates. The cached original
	/// shadow states then already reflect the graphics options, and checkAssets restores those
	/// rather than the scene defaults.
	/// </summary>
	void Awake(){
		SmallObjectShadows();
		PreCacheLightsAndStates();
		PreCacheAllArraysAndShadowStates();
	}

	void SmallObjectShadows()	
	{
		GameObject[] tmpObjs = GameObject.FindGameObjectsWithTag("placedterrainassets");
		
		if(!GlobalData.Instance.Gfx_SmallObject_On) //If in GFX options user has turned Small Objects setting off, then set cast and receive shadows to off
		{

			//Switch off the small assets from casting and showing shadow
			for (int count = 0; count < tmpObjs.Length; count++)
    		{
				// Names must match exactly and case-sensitively; any other name keeps its scene
				// shadow settings. Every listed object needs a MeshRenderer on the same
				// GameObject.
				if(tmpObjs[count].name.Equals("log2") || tmpObjs[count].name.Equals("Uprights") || tmpObjs[count].name.Equals("Large_Log") || tmpObjs[count].name.Equals("LifeRing")  || tmpObjs[count].name.Equals("Cage")  || tmpObjs[count].name.Equals("Pallet")  || tmpObjs[count].name.Equals("Pots01")  || tmpObjs[count].name.Equals("Pots2")  || tmpObjs[count].name.Equals("Pots3")  || tmpObjs[count].name.Equals("Pots4")  || tmpObjs[count].name.Equals("Pots5")  || tmpObjs[count].name.Equals("Pots7")  || tmpObjs[count].name.Equals("Pots8")  || tmpObjs[count].name.Equals("Pots9")  || tmpObjs[count].name.Equals("Pots10")  || tmpObjs[count].name.Equals("Pots11")  || tmpObjs[count].name.Equals("prefab_stone_gr4")  || tmpObjs[count].name.Equals("prefab_stone_gr7")  || tmpObjs[count].name.Equals("stone_large_02")  || tmpObjs[count].name.Equals("stone_large_03")  || tmpObjs[count].name.Equals("Fern 2sided")  || tmpObjs[count].name.Equals("plant1")  || tmpObjs[count].name.Equals("plant5") || tmpObjs[count].name.Equals("stonegroup_01") || tmpObjs[count].name.Equals("stonegroup_02") || tmpObjs[count].name.Equals("stonegroup_03") || tmpObjs[count].name.Equals("stonegroup_04") || tmpObjs[count].name.Equals("stonegroup_05") || tmpObjs[count].name.Equals("stonegroup_06")  || tmpObjs[count].name.Equals("stonegroup_07") || tmpObjs[count].name.Equals("stonegroup_08") || tmpObjs[count].name.Equals("stonegroup_09") || tmpObjs[count].name.Equals("stonegroup_10") || tmpObjs[count].name.Equals("stone_1") || tmpObjs[count].name.Equals("stone_2") || tmpObjs[count].name.Equals("stone_3") || tmpObjs[count].name.Equals("stone_4") || tmpObjs[count].name.Equals("stone_5") || tmpObjs[count].name.Equals("stone_6") || tmpObjs[count].name.Equals("stone_7") )
				{
					MeshRenderer mRender = tmpObjs[count].GetComponent<MeshRenderer>();
					mRender.castShadows = false;
					mRender.receiveShadows = false;
				}
				else if(tmpObjs[count].name.Equals("StBrigidCross_01"))
				{
					// Crosses are counted in both branches, so BrigidsCrosses does not depend on
					// the option. The count only grows, so it assumes Awake runs once.
					BrigidsCrosses++;
				}
   			}
		}
		else //User has small object switch turned on in GFX options, so set each object for shadows correctly.
		{
			//Switch on casting and showing shadow for the small assets as the user chose
			for (int count = 0; count < tmpObjs.Length; count++)
    		{
				if(tmpObjs[count].name.Equals("log2") || tmpObjs[count].name.Equals("Uprights") || tmpObjs[count].name.Equals("Large_Log") || tmpObjs[count].name.Equals("LifeRing")  || tmpObjs[count].name.Equals("Cage")  || tmpObjs[count].name.Equals("Pallet")  || tmpObjs[count].name.Equals("Pots01")  || tmpObjs[count].name.Equals("Pots2")  || tmpObjs[count].name.Equals("Pots3")  || tmpObjs[count].name.Equals("Pots4")  || tmpObjs[count].name.Equals("Pots5")  || tmpObjs[count].name.Equals("Pots7")  || tmpObjs[count].name.Equals("Pots8")  || tmpObjs[count].name.Equals("Pots9")  || tmpObjs[count].name.Equals("Pots10")  || tmpObjs[count].name.Equals("Pots11")  || tmpObjs[count].name.Equals("prefab_stone_gr4")  || tmpObjs[count].name.Equals("prefab_stone_gr7")  || tmpObjs[count].name.Equals("stone_large_02")  || tmpObjs[count].name.Equals("stone_large_03")  || tmpObjs[count].name.Equals("Fern 2sided")  || tmpObjs[count].name.Equals("plant1")  || tmpObjs[count].name.Equals("plant5") || tmpObjs[count].name.Equals("stonegroup_01") || tmpObjs[count].name.Equals("stonegroup_02") || tmpObjs[count].name.Equals("stonegroup_03") || tmpObjs[count].name.Equals("stonegroup_04") || tmpObjs[count].name.Equals("stonegroup_05") || tmpObjs[count].name.Equals("stonegroup_06")  || tmpObjs[count].name.Equals("stonegroup_07") || tmpObjs[count].name.Equals("stonegroup_08") || tmpObjs[count].name.Equals("stonegroup_09") || tmpObjs[count].name.Equals("stonegroup_10") || tmpObjs[count].name.Equals("stone_1") || tmpObjs[count].name.Equals("stone_2") || tmpObjs[count].name.Equals("stone_3") || tmpObjs[count].name.Equals("stone_4") || tmpObjs[count].name.Equals("stone_5") || tmpObjs[count].name.Equals("stone_6") || tmpObjs[count].name.Equals("stone_7") )
				{
					MeshRenderer mRender = tmpObjs[count].GetComponent<MeshRenderer>();
					
					// This only ever turns shadows on. With an option off, the renderer keeps
					// whatever flag it had in the scene.
					if(GlobalData.Instance.Gfx_SmallObject_Cast_On) //If user has Small objects cast switch on, then these objects will cast a shadow
					{
						mRender.castShadows = true;	
					}
					
					if(GlobalData.Instance.Gfx_SmallObjects_Receive_On)
					{
						mRender.receiveShadows = true;
					}
				}
				else if(tmpObjs[count].name.Equals("StBrigidCross_01"))
				{
					BrigidsCrosses++;
				}
   			}
		}
	}
	
	void PreCacheLightsAndStates()
	{
		//Set up some arrays and cache all the the lights and their enabled states so we are not doing getChild all the time
		
		GameObject[] tmpObjs = GameObject.FindGameObjectsWithTag("OptimisedLights");
		int tmpLength = tmpObjs.Length;
		
		// These three arrays share one index per tagged object. Every object tagged
		// OptimisedLights needs a Light, since its enabled state is read below.
		_lights = new Light[tmpLength];
		_lightStates = new LightState[tmpLength];
		_lightsTransforms = new Transform[tmpLength];
		
		for (int count = 0; count < tmpObjs.Length; count++)
    	{
			_lights[count] = tmpObjs[count].light;
			_lightsTransforms[count] = tmpObjs[count].transform;
			
			// canWeCheckAgain starts true so the first out-of-range check records the light's real
			// state before switching it off.
			LightState state = new LightState(_lights[count].enabled,true);
			_lightStates[count] = state;
		}
	}
	
	void PreCacheAllArraysAndShadowStates(){	
		
		//Set up some arrays and cache all the transforms etc
		
		GameObject[] tmpObjs = GameObject.FindGameObjectsWithTag("placedterrainassets");
		GameObject[] tmpObjsLONG = GameObject.FindGameObjectsWithTag("placedterrainassetsLONG");
		GameObject[] tmpParticles = GameObject.FindGameObjectsWithTag("Particles");
		GameObject[] tmpBoundaryColliders = GameObject.FindGameObjectsWithTag("BoundaryCollider");
		
		int tmpLength = tmpObjs.Length;
		int tmpLengthLONG = tmpObjsLONG.Length;
		int tmpLengthC = tmpBoundaryColliders.Length;
		
		// All arrays for one group share indices with tmpObjs. Collider entries stay null where an
		// object has none, and the checks skip those. Each tagged asset needs a renderer for its
		// shadow state.
		_assets = new Transform[tmpLength];
		_assetsLONG = new Transform[tmpLengthLONG];
		_particles = new ParticleEmitter[tmpParticles.Length];
		
		_assetsRenderers = new Renderer[tmpLength];
		_assetsRenderersLONG = new Renderer[tmpLengthLONG];
		
		_assetColliders = new Collider[tmpLength];
		_assetCollidersLONG = new Collider[tmpLengthLONG];
		_boundaryCollidersTransform = new Transform[tmpLengthC];
		_boundaryColliders = new Collider[tmpLengthC];
		
		_assetRenderersOriginalStates = new ShadowState[tmpLength];
		_assetRenderersOriginalStatesLONG = new ShadowState[tmpLengthLONG];
		
		for (int countC = 0; countC < tmpBoundaryColliders.Length; countC++)//Create array for the boundary colliders
    	{
			_boundaryCollidersTransform[countC] = tmpBoundaryColliders[countC].transform;
			
			if(tmpBoundaryColliders[countC].collider)
			{
				_boundaryColliders[countC] = tmpBoundaryColliders[countC].collider;
			}
		}
		
		for (int count = 0; count < tmpObjs.Length; count++)//Create arrays for Game assets
    	{
			_assets[count] = tmpObjs[count].transform;
			_assetsRenderers[count] = tmpObjs[count].renderer;
			
			if(tmpObjs[count].collider)
			{
				_assetColliders[count] = tmpObjs[count].collider;
			}
			
			ShadowState shadState = new ShadowState(tmpObjs[count].renderer.castShadows,tmpObjs[count].renderer.receiveShadows);
			_assetRenderersOriginalStates[count] = shadState;
		}
		
		for (int count = 0; count < tmpObjsLONG.Length; count++)//Create arrays for far distance assets
    	{
			_assetsLONG[count] = tmpObjsLONG[count].transform;
			_assetsRenderersLONG[count] = tmpObjsLONG[count].renderer;
			
			if(tmpObjsLONG[count].collider)
			{
				_assetCollidersLONG[count] = tmpObjsLONG[count].collider;
			}
			
			ShadowState shadState = new ShadowState(tmpObjsLONG[count].renderer.castShadows,tmpObjsLONG[count].renderer.receiveShadows);
			_assetRenderersOriginalStatesLONG[count] = shadState;
		}
		
		for (int count = 0; count < tmpParticles.Length; count++)//Create arrays far distance particles
    	{
			_particles[count] = tmpParticles[count].GetComponent<ParticleEmitter>();
		}
		
		Debug.Log("Placed Terrain Assets: "+tmpObjs.Length+". Particles: "+tmpParticles.Length+". LONG Terrain Assets: "+tmpObjsLONG.Length + ". Cached Boundary Colliders: " + _boundaryColliders.Length);
	}
	
	void Start()
	{
		//Enable the custom clipping plane
		
		ClipPlaneDistance = GlobalData.Instance.ObjectClippingDistance;
		
		// Zero is treated as unset. The fallbacks are 55 for objects and 150 for terrain.
		if(ClipPlaneDistance == 0.0f)
		{
			ClipPlaneDistance = 55.0f;
		}
		
		ClipPlaneTerrainDistance = GlobalData.Instance.TerrainClippingDistance;
		if(ClipPlaneTerrainDistance == 0.0f)
		{
			ClipPlaneTerrainDistance = 150.0f;
		}
		
		if(ClipPlaneCulling)
		{
			// layerCullDistances takes one entry per layer, 32 in all. A 0 entry uses the camera's
			// far clip plane, so only layers 10 and 11 get custom distances.
			float[] distances = new float[32]; 
			distances[10] = ClipPlaneDistance;//object clip plane
			distances[11] = ClipPlaneTerrainDistance;//terrain clip plane
			cam.layerCullDistances = distances;
		}
	}
	
	// Update is called once per frame 
	void Update () {
		
		//Check the lights
		if(LightCulling && !_checkLights){
			
			// Lights are swept in batches. For 12 lights and CheckLightNo 5 the batches are [0,5),
			// [5,10), [10,12), then back to 0. At 0.3 s apart, a full sweep takes about 0.9 s.
			// With no lights the range is empty and StartLight resets to 0.
			int tmpEnd = StartLight + CheckLightNo;
			
			if(tmpEnd > _lights.Length)
			{
				tmpEnd = _lights.Length;		
			}
			// StartCoroutine runs checkLight up to its first yield at once. _checkLights is
			// therefore already true before the next frame, which prevents overlapping batches.
			StartCoroutine( checkLight(StartLight, tmpEnd));
			
			StartLight += CheckLightNo;
			if(StartLight >= _lights.Length)
			{
				StartLight = 0;		
			}
		}

		if(ObjectCulling){
			//Check the game assets
			if(!_checkAssets){
				
				int tmpEnd = StartAsset + CheckNo;
				
				if(tmpEnd > _assets.Length)
				{
					tmpEnd = _assets.Length;		
				}
				
				StartCoroutine( checkAssets(StartAsset, tmpEnd));
				
				StartAsset += CheckNo;
				if(StartAsset >= _assets.Length)
				{
					StartAsset = 0;		
				}
			}
			
			//Check the game long distance assets
			if(!_checkAssetsLONG){
				
				int tmpEnd = StartAssetLONG + CheckNoLONG;
				
				if(tmpEnd > _assetsLONG.Length)
				{
					tmpEnd = _assetsLONG.Length;		
				}
				
				StartCoroutine( checkAssetsLONG(StartAssetLONG, tmpEnd));
				
				StartAssetLONG += CheckNoLONG;
				if(StartAssetLONG >= _assetsLONG.Length)
				{
					StartAssetLONG = 0;		
				}
			}
			
			//Check the boundary colliders
			if(!_checkBoundaryColliders){
				
				int tmpEnd = StartBoundaryColliders + CheckBoundaryNo;
				
				if(tmpEnd > _boundaryColliders.Length)
				{
					tmpEnd = _boundaryColliders.Length;		
				}
				
				StartCoroutine( checkBoundaryColliders(StartBoundaryColliders, tmpEnd));
				
				StartBoundaryColliders += CheckBoundaryNo;
				if(StartBoundaryColliders >= _boundaryColliders.Length)
				{
					StartBoundaryColliders = 0;		
				}
			}
		}
	}
	
	//Check if the light is close enough to turn it on, otherwise turn it off and remember its enabled state
	IEnumerator checkLight(int startLight, int endLight){
		
		_checkLights = true;
		
		for(int i = startLight; i < endLight; i++){
			if(_lights[i] != null)//Object missing logic
			{
				float dist = Vector3.Distance(PlayerTrans.position, _lightsTransforms[i].position);
				// In range restores the saved state and re-arms saving. Out of range saves the
				// current state once, then forces the light off. A state other code sets while the
				// light is in range is what gets saved.
				if(dist < CheckLightDistance){_lights[i].enabled = _lightStates[i].enabled;_lightStates[i].canWeCheckAgain = true;}
				else if(_lightStates[i].canWeCheckAgain){_lightStates[i].enabled = _lights[i].enabled;_lights[i].enabled = false;_lightStates[i].canWeCheckAgain = false;}
			}
		}
		
		yield return new WaitForSeconds(LightsCheckTime);
		_checkLights = false;
	}
	
	//Check the game assets
	IEnumerator checkAssets(int startAsset, int endAsset){
	
		_checkAssets = true;
		
		for(int i = startAsset; i < endAsset; i++){
			
			if(_assets[i] != null)
			{
				Vector3 offset = PlayerTrans.position - _assets[i].position;
				float sqrLen = offset.sqrMagnitude;

				// Squared distances avoid a square root. CheckDistance 10 compares against 100.
				if(sqrLen < CheckDistance*CheckDistance){
					_assetsRenderers[i].enabled = true;
					
					// With the defaults, CheckDistance and CheckShadowDistance are both 10. This
					// branch then never runs, and visible assets always get their original shadows
					// back.
					if(sqrLen > CheckShadowDistance*CheckShadowDistance){
						_assetsRenderers[i].receiveShadows = false;
						_assetsRenderers[i].castShadows = false;
					}
					else{
						_assetsRenderers[i].receiveShadows = _assetRenderersOriginalStates[i].receiveShadowState;
						_assetsRenderers[i].castShadows = _assetRenderersOriginalStates[i].castShadowState;
					}
				}
				else{
					_assetsRenderers[i].enabled = false;
				}
				
				// Colliders use their own radius, 5 by default, independent of renderer
				// visibility.
				if(sqrLen < CheckColliderDistance*CheckColliderDistance){
					if(_assetColliders[i]){
						_assetColliders[i].enabled = true;
					}
				}
				else if(_assetColliders[i])
				{
					_assetColliders[i].enabled = false;
				}
			}
			
		}
		
		yield return new WaitForSeconds(CheckTime);
		_checkAssets = false;
	}
	
	//Check the game far distance assets
	IEnumerator checkAssetsLONG(int startAssetLONG, int endAssetLONG){
	
		_checkAssetsLONG = true;
		
		for(int i = startAssetLONG; i < endAssetLONG; i++){
			
			if(_assetsLONG[i] != null)
			{
				Vector3 offset = PlayerTrans.position - _assetsLONG[i].position;
				float sqrLen = offset.sqrMagnitude;

				// CheckDistanceLONG has no default. Left at 0, no LONG asset renderer is ever
				// enabled, because sqrLen is never below 0.
				if(sqrLen < CheckDistanceLONG*CheckDistanceLONG){
					_assetsRenderersLONG[i].enabled = true;
					
					// LONG assets share the near assets' CheckShadowDistance.
					if(sqrLen > CheckShadowDistance*CheckShadowDistance){
						_assetsRenderersLONG[i].receiveShadows = false;
						_assetsRenderersLONG[i].castShadows = false;
					}
					else{
						_assetsRenderersLONG[i].receiveShadows = _assetRenderersOriginalStatesLONG[i].receiveShadowState;
						_assetsRenderersLONG[i].castShadows = _assetRenderersOriginalStatesLONG[i].castShadowState;
					}
				}
				else{
					_assetsRenderersLONG[i].enabled = false;
				}
				
				if(sqrLen < CheckColliderDistance*CheckColliderDistance){
					if(_assetCollidersLONG[i]){
						_assetCollidersLONG[i].enabled = true;
					}
				}
				else if(_assetCollidersLONG[i])
				{
					_assetCollidersLONG[i].enabled = false;
				}
			}
		}
		
		yield return new WaitForSeconds(CheckTimeLONG);
		_checkAssetsLONG = false;
	}
	
	//Check the boundary colliders
	IEnumerator checkBoundaryColliders(int startCollider, int endCollider){
	
		_checkBoundaryColliders = true;
		
		for(int i = startCollider; i < endCollider; i++){
			
			if(_boundaryCollidersTransform[i] != null)
			{
				Vector3 offset = PlayerTrans.position - _boundaryCollidersTransform[i].position;
				float sqrLen = offset.sqrMagnitude;
				
				// Boundary colliders use a wider radius, 25 by default, swept CheckBoundaryNo at a
				// time every CheckBoundaryColliderTime.
				if(sqrLen < CheckBoundaryColliderDistance*CheckBoundaryColliderDistance){
					if(_boundaryColliders[i]){
						_boundaryColliders[i].enabled = true;
					}
				}
				else if(_boundaryColliders[i])
				{
					_boundaryColliders[i].enabled = false;
				}
			}
		}
		
		yield return new WaitForSeconds(CheckBoundaryColliderTime);
		_checkBoundaryColliders = false;
	}
}
