using UnityEngine;
using System;
using System.Collections;

[Serializable]
public class Menu : MonoBehaviour 
{

	public bool ishelpButtonClick=false;

	public Texture helpText;
	public Texture musicOnText;
	public Texture musicOffText;
	public Texture music;
	public Texture texShare,texApp,texSoundOn,back,texSoundOff;
	public Texture texQuit;
	public float seconds;
	
	public Texture red,yellow,green;
	public AudioClip buttonClick;

	public Texture closebtn;
	
	public bool settingbool=false;
	float SW,SH;
	
	[NonSerializedAttribute]
	public static bool isQuit=false;
	public GUISkin mySkin;
	public Texture setting,tex1,tex3,pause1;
	Rect rectTryMe;
	bool istexTryMe;
	public bool settingclose;
	
	public GameObject MenuAudio;
	
	
	
	public virtual void Awake()
	{
		SW=Screen.width;
		SH=Screen.height;
		
		rectTryMe=new Rect(0,Screen.height-Screen.height*0.256f,Screen.height*0.256f,Screen.height*0.256f);
		istexTryMe=true;
	}
	

	
	//The first method runs at frame 1, and is only runs once
	//Start is used for Initialization of variables
	public virtual void Start()
	{
		if(PlayerPrefs.GetString("MusicOn")=="False")
		{
			PlayerPrefs.SetString("MusicOn","False");
			PlayerPrefs.Save();
		}
		else
		{
			PlayerPrefs.SetString("MusicOn","True");
			PlayerPrefs.Save();
				
		}
		
		if(PlayerPrefs.GetString("SoundOn")=="False")
		{
			PlayerPrefs.SetString("SoundOn","False");
			PlayerPrefs.Save();
		}
		else
		{
			PlayerPrefs.SetString("SoundOn","True");
			PlayerPrefs.Save();
				
		}
	}
	
	public virtual void onModuleFailedEvent()
	{
		loadDisplayAd();
	}
	
	public virtual void loadDisplayAd()
	{
		
	}
	
	
	
	
	//Update method runs every frame
	public virtual void Update()
	{
	if(settingbool||isQuit)
		{
			seconds+=0.1f;
			Debug.Log ("Gamed Paused");
		}
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			isQuit = !isQuit;
			settingclose=false;
			settingbool=false;
			}
		
		if(PlayerPrefs.GetString("MusicOn")=="True")
		AudioListener.volume = 1;
				
		if(PlayerPrefs.GetString("MusicOn")=="False")
		AudioListener.volume = 0;
		
		
	}//close 
	
	
	
	
	public virtual void OnGUI()
	{
		GUI.skin = mySkin;
		
		if (ishelpButtonClick) 
		{
			GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height), helpText);
			
			if(GUI.Button(new Rect(0, 0,Screen.width,Screen.height),string.Empty,mySkin.customStyles[0]))
			{   
				ishelpButtonClick = false;
			}
		}

		else
		{
			if (!isQuit &&!settingbool&&!settingclose)
			{
				
				GUI.DrawTexture(new Rect(Screen.width * 0.00003f, Screen.height * 0.004f, Screen.width*1, Screen.height*1), back); 
				
				if(GUI.Button(new Rect(SW*0.49f,SH*0.85f,SW*0.2f,SH*0.11f),string.Empty,mySkin.customStyles[5]))
				{
					if(PlayerPrefs.GetString("SoundOn")=="True")	
					{
						GetComponent<AudioSource>().PlayOneShot(buttonClick,2);
					}
					
					if(Application.platform!=RuntimePlatform.IPhonePlayer)
					{
						   Application.OpenURL("https://www.facebook.com/sharer/sharer.php?u=http://play.google.com/store/apps/details?id=com.briletor.assassin.shooting.train.game=en");
					}					
				}
				
				if(GUI.Button(new Rect(SW*0.02f,SH*0.85f,SW*0.2f,SH*0.11f),string.Empty,mySkin.customStyles[4]))
				{
					GetComponent<AudioSource>().Stop();
					
					if(PlayerPrefs.GetString("SoundOn")=="True")	
					{
						GetComponent<AudioSource>().PlayOneShot(buttonClick,2);
					}					
					StartCoroutine(Load());
					Application.LoadLevel(2);
					
				}
				
				if(GUI.Button(new Rect(SW*0.78f,SH*0.05f,SW*0.2f,SH*0.11f),string.Empty,mySkin.customStyles[8]))
				{
					if(PlayerPrefs.GetString("SoundOn")=="True")	
					{
						GetComponent<AudioSource>().PlayOneShot(buttonClick,2);
					}
					ishelpButtonClick = true;
				}
				if(GUI.Button(new Rect(SW*0.725f,SH*0.85f,SW*0.2f,SH*0.11f),string.Empty,mySkin.customStyles[6]))
				{
					if(PlayerPrefs.GetString("SoundOn")=="True")	
					{
						GetComponent<AudioSource>().PlayOneShot(buttonClick,2);
					}
					if(Application.platform!=RuntimePlatform.IPhonePlayer)
					{
						Application.OpenURL("https://play.google.com/store/apps/developer?id=Briletor%20Apps%20Pty%20Ltd&hl=en");
					}
				}//Rate
				
				if(GUI.Button(new Rect(SW*0.255f,SH*0.85f,SW*0.2f,SH*0.11f),string.Empty,mySkin.customStyles[7]))
				{
					if(PlayerPrefs.GetString("SoundOn")=="True")	
					{
						GetComponent<AudioSource>().PlayOneShot(buttonClick,2);
					}
					settingbool=true;
					settingclose=true;
					if(Application.platform!=RuntimePlatform.IPhonePlayer)
					{
						settingbool = true;
					}
				}//setting
			}//close
			
			if (isQuit && !settingclose)
			{
				GUI.DrawTexture(new Rect(SW * 0.0584f, SH * 0.123f, SW*0.868f, SH*0.78f), texQuit); 
				GUI.DrawTexture(new Rect(SW*0.55f,SH*0.14f,SW*0.265f,SH*0.074f),pause1); 
				GUI.DrawTexture(new Rect(SW*0.28f,SH*0.35f,SW*0.45f,SH*0.058f),tex3); 
				
				
				if(seconds > 1.5f && seconds < 1.8f)
					GUI.DrawTexture(new Rect(SW * 0.438f, SH * 0.087f, SW * 0.12f, SH * 0.18f), green); 
				else if(seconds > 1.9f && seconds < 2.2f)
					GUI.DrawTexture(new Rect(SW*0.365f, SH*0.091f, SW*0.11f,SH*0.17f), yellow);
				else if(seconds > 2.4f && seconds < 2.7f)
					GUI.DrawTexture(new Rect(SW*0.249f, SH*0.047f, SW*0.18f,SH*0.26f), red);
				else if(seconds > 2.8f && seconds < 3.1f)
					seconds=0;
				
				if(GUI.Button(new Rect(SW*0.295f, SH*0.48f, SW*0.14f, SH*0.16f), string.Empty, mySkin.customStyles[17])) 
				Application.Quit();
				
				if(GUI.Button(new Rect(SW*0.55f, SH*0.48f, SW*0.14f, SH*0.16f), string.Empty, mySkin.customStyles[18])) 
				{
					isQuit = false;
				}
				
			}
			
			if(settingclose==true)
			{
				isQuit = false;
				
				if(settingbool)
				{
					
					GUI.DrawTexture(new Rect(SW * 0.0584f, SH * 0.123f, SW*0.868f, SH*0.78f), setting); 
					
					GUI.DrawTexture(new Rect(SW*0.55f,SH*0.14f,SW*0.265f,SH*0.074f),pause1); 
					if(seconds > 1.9f && seconds < 2.7f)
						GUI.DrawTexture(new Rect(SW*0.595f,SH*0.145f,SW*0.15f,SH*0.058f),tex1); 
					else if(seconds > 2.8f && seconds < 3.5f)
						GUI.DrawTexture(new Rect(SW*0.595f,SH*0.145f,SW*0.15f,SH*0.058f),tex1); 
					
					
					if( seconds > 1.5f && seconds < 1.8f)
						GUI.DrawTexture(new Rect(SW * 0.438f, SH * 0.087f, SW * 0.12f, SH * 0.18f), green); 
					else if( seconds > 1.9f && seconds < 2.2f)
						GUI.DrawTexture(new Rect(SW*0.365f, SH*0.091f, SW*0.11f,SH*0.17f), yellow);
					else if( seconds > 2.4f && seconds < 2.7f)
						GUI.DrawTexture(new Rect(SW*0.249f, SH*0.047f, SW*0.18f,SH*0.26f), red);
					else if(seconds > 2.8f && seconds < 3.1f)
						seconds=0;
					
					//sounds controls
					GUI.DrawTexture(new Rect(SW*0.438f, SH*0.32f,SW*0.12f,SH*0.18f),music);
					GUI.DrawTexture(new Rect(SW*0.54f, SH*0.32f,SW*0.12f,SH*0.18f),music);
					
					GUI.DrawTexture(new Rect(SW*0.438f, SH*0.53f,SW*0.12f,SH*0.18f),music);
					GUI.DrawTexture(new Rect(SW*0.54f, SH*0.53f,SW*0.12f,SH*0.18f),music);
					if(PlayerPrefs.GetString("MusicOn")=="True")
					{
					
					GUI.DrawTexture(new Rect(SW*0.455f,SH*0.34f,SW*0.085f,SH*0.14f),musicOnText);
					if(GUI.Button(new Rect(SW*0.459f, SH*0.352f, SW*0.16f, SH*0.22f), string.Empty, mySkin.customStyles[0]))
					{
						PlayerPrefs.SetString("MusicOn","False");
						PlayerPrefs.Save();
					}
					}
					else
					{
					GUI.DrawTexture(new Rect(SW*0.54f, SH*0.32f,SW*0.12f,SH*0.18f),musicOffText);
					if(GUI.Button(new Rect(SW*0.52f, SH*0.3254f, SW*0.12f, SH*0.2f), string.Empty, mySkin.customStyles[0]))
					{
						PlayerPrefs.SetString("MusicOn","True");
						PlayerPrefs.Save();
					}
					}
					
					
					if(PlayerPrefs.GetString("SoundOn")=="True")
					{
					GUI.DrawTexture(new Rect(SW*0.455f,SH*0.55f,SW*0.085f,SH*0.14f),texSoundOn);
		
					if(GUI.Button(new Rect(SW*0.459f, SH*0.562f, SW*0.16f, SH*0.22f), string.Empty, mySkin.customStyles[0]))
					{
						PlayerPrefs.SetString("SoundOn","False");
						PlayerPrefs.Save();
					}
					}
					else
					{
					GUI.DrawTexture(new Rect(SW*0.54f, SH*0.53f,SW*0.12f,SH*0.18f),texSoundOff);
					if(GUI.Button(new Rect(SW*0.52f, SH*0.5353f, SW*0.12f, SH*0.2f), string.Empty, mySkin.customStyles[0]))
					{
						PlayerPrefs.SetString("SoundOn","True");
						PlayerPrefs.Save();
					}
					}
					
				
				}
				
				
			}
			
		}			
		
	}
	
	public virtual void LoadMyResources()
	{
		musicOnText = (Texture)Resources.Load("Music_On_Btn", typeof(Texture));
		musicOffText = (Texture)Resources.Load("Music_Off_Btn", typeof(Texture));
		texSoundOn= (Texture)Resources.Load("Sound_On_Btn", typeof(Texture));
		texSoundOff= (Texture)Resources.Load("Sound_Off_Btn", typeof(Texture));
		texQuit =(Texture)Resources.Load("exit_bg", typeof(Texture));
	}
	
	public virtual IEnumerator Load()
	{
		
	#if UNITY_ANDROID
	Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Small);
	Handheld.StartActivityIndicator();
	#elif UNITY_IPHONE
	#endif
	
	
	yield return new WaitForSeconds(0);
	
	}
	
	
	
	public virtual void Main()
	{
	}
	
}//env
