using UnityEngine;
using System;
using System.Collections;

[Serializable]
public class Menu22 : MonoBehaviour 
{

	public bool ishelpButtonClick=false;

	public Texture helpText;
	public Texture musicOnText;
	public Texture musicOffText;
	public Texture texShare,texApp,texSoundOn,back,texSoundOff;
	public Texture texQuit;

	
	public AudioClip buttonClick;

	public Texture closebtn;
	
	public bool settingbool=false;
	float SW,SH;
	
	[NonSerializedAttribute]
	public static bool isQuit=false;
	public GUISkin mySkin;
	public Texture setting;
	Rect rectTryMe;
	bool istexTryMe;
	
	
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
		
		if (Input.GetKeyDown(KeyCode.Escape))
			isQuit = !isQuit;
		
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
			if (!isQuit &&!settingbool)
			{
				
				GUI.DrawTexture(new Rect( Screen.width * 0.00003f, Screen.height * 0.004f, Screen.width*1, Screen.height*1), back); 
				
				if(GUI.Button(new Rect(SW*0.253f,SH*0.74f,SW*0.27f,SH*0.132f),string.Empty,mySkin.customStyles[5]))
				{
					if(PlayerPrefs.GetString("SoundOn")=="True")	
					{
						GetComponent<AudioSource>().PlayOneShot(buttonClick,2);
					}
					
					if(Application.platform!=RuntimePlatform.IPhonePlayer)
					{
						   Application.OpenURL("https://www.facebook.com/sharer/sharer.php?u=http://play.google.com/store/apps/details?id=com.quadetix.gunshiphelicoptershooter&hl=en");
					}					
				}
				
				if(GUI.Button(new Rect(SW*0.253f,SH*0.29f,SW*0.27f,SH*0.132f),string.Empty,mySkin.customStyles[4]))
				{
					if(PlayerPrefs.GetString("SoundOn")=="True")	
					{
						GetComponent<AudioSource>().PlayOneShot(buttonClick,2);
					}
					
					StartCoroutine(Load());
					Application.LoadLevel(1);
					
				}
				
				if(GUI.Button(new Rect(SW*0.688f,SH*0.28f,SW*0.085f,SH*0.13f),string.Empty,mySkin.customStyles[8]))
				{
					if(PlayerPrefs.GetString("SoundOn")=="True")	
					{
						GetComponent<AudioSource>().PlayOneShot(buttonClick,2);
					}
					ishelpButtonClick = true;
				}
				if(GUI.Button(new Rect(SW*0.253f,SH*0.59f,SW*0.27f,SH*0.132f),string.Empty,mySkin.customStyles[6]))
				{
					if(PlayerPrefs.GetString("SoundOn")=="True")	
					{
						GetComponent<AudioSource>().PlayOneShot(buttonClick,2);
					}
					if(Application.platform!=RuntimePlatform.IPhonePlayer)
					{
						Application.OpenURL("https://play.google.com/store/apps/developer?id=QuadeTix%20Studios&hl=en");
					}
				}//Rate
				
				if(GUI.Button(new Rect(SW*0.253f,SH*0.44f,SW*0.27f,SH*0.132f),string.Empty,mySkin.customStyles[7]))
				{
					if(PlayerPrefs.GetString("SoundOn")=="True")	
					{
						GetComponent<AudioSource>().PlayOneShot(buttonClick,2);
					}
					settingbool=true;
					if(Application.platform!=RuntimePlatform.IPhonePlayer)
					{
						settingbool = true;
					}
				}//setting
			}//close
			
			if (isQuit)
			{
				GUI.DrawTexture(new Rect(SW*0.1f, SH*0.13f, SW*0.8f, SH*0.8f), texQuit);
				
				if(GUI.Button(new Rect(SW*0.295f, SH*0.38f, SW*0.14f, SH*0.16f), string.Empty, mySkin.customStyles[17])) 
				Application.Quit();
				
				if(GUI.Button(new Rect(SW*0.295f, SH*0.56f, SW*0.14f, SH*0.16f), string.Empty, mySkin.customStyles[18])) 
				{
					isQuit = false;
				}
			}
			
			if(settingbool)
			{
				GUI.DrawTexture(new Rect(Screen.width * 0.1f, Screen.height * 0.1f, Screen.width*0.8f, Screen.height*0.8f), setting); 	
				if(GUI.Button(new Rect(SW*0.785f, SH*0.12f, SW*0.060f, SH*0.07f), string.Empty, mySkin.customStyles[11]))
				{
					if(PlayerPrefs.GetString("SoundOn")=="True")	
					{
						GetComponent<AudioSource>().PlayOneShot(buttonClick,2);
					}
					settingbool = false;
					if(Application.platform!=RuntimePlatform.IPhonePlayer)
					{
						settingbool = false;
					}
				}
				//Music Controls
				if(PlayerPrefs.GetString("MusicOn")=="True")
				{
					if(GUI.Button(new Rect(SW*0.3f, SH*0.5f, SW*0.12f, SH*0.15f), musicOnText, mySkin.customStyles[0]))
					{
						PlayerPrefs.SetString("MusicOn","False");
						PlayerPrefs.Save();
					}
				}
				
				else
				{
					if(GUI.Button(new Rect(SW*0.3f, SH*0.5f, SW*0.12f, SH*0.15f), musicOffText, mySkin.customStyles[0]))
					{
						PlayerPrefs.SetString("MusicOn","True");
						PlayerPrefs.Save();
					}
				}
				
				//Sound controls
				if(PlayerPrefs.GetString("SoundOn")=="True")
				{
					if(GUI.Button(new Rect(SW*0.3f, SH*0.3f, SW*0.12f, SH*0.15f), texSoundOn, mySkin.customStyles[0]))
					{
						PlayerPrefs.SetString("SoundOn","False");
						PlayerPrefs.Save();
					}
				}
				
				else
				{
					if(GUI.Button(new Rect(SW*0.3f, SH*0.3f, SW*0.12f, SH*0.15f), texSoundOff, mySkin.customStyles[0]))
					{
						PlayerPrefs.SetString("SoundOn","True");
						PlayerPrefs.Save();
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
