/*
 * Shows a per-level briefing that types itself out one letter at a time, then loads the next
 * scene. Start picks the message from the saved "selectedlevel" value and starts TypeText. OnGUI
 * draws the text typed so far along with a skip button. Update lets the Return key finish the text
 * at once.
 */
using UnityEngine;
using System.Collections;


public class instructionscript : MonoBehaviour
{
	public AudioClip sound;
	public float letterPause = 0.02f;
	
	
	public GUIStyle font;
	private string message;
	private string text;
	public int selectedlevel;
	
	public GameObject activityindicator;
	public Texture2D skiptexture;
	public int skip;
	
	public int restart;
	
	void Start () {
		skip = 0;
		activityindicator.SetActive(false);
		
       selectedlevel=PlayerPrefs.GetInt("selectedlevel");
		
		if(selectedlevel==1)
			message="Some Of Terrorist Entered The Stadium.. \n\n Your Goal Is To Find Terrorist and Shoot Them \n\n and Reach to your Target" +
				" Score Before Your TimesUp \n\n Headshot Will Give You More" +
				" Points\n\n Dont Shoot Audience";
		
		if(selectedlevel==2)
			message="Weldone Officer..\n\n This time your target is higher than last level..So Be Careful..";
		
		if(selectedlevel==3)
			message="Nice Job..\n\n Now The Terrorist Become More Angry So You Have To Shoot All Of Them..";
		
		if(selectedlevel==4)
			message="Congrats..\n\n You Have Completed First Phase \n\n Now You Have Given More Responsible Duty..\n\n This Time Terrorist Have Gun And They Also Attack On You.. \n\n So BeCareful And Shoot Before They Kill You..";
		
		if(selectedlevel==5)
			message="Good One..\n\n BeCareful This time they have More Powerful Weapons..";
		
		if(selectedlevel==6)
			message="Great Job!!You Are Near To Win..\n\n Go Ahead";
		
		
		if(selectedlevel==7){
			PlayerPrefs.SetInt("SavedLevel1",6);
			
			message="Congrats You Have Successfully Completed Game!! \n\n Next Levels Are Updated Soon..";
			// Setting restart makes TypeText go back to "levelscene" instead of loading a gameplay
			// scene.
			restart=1;
		}
		
		
		text = string.Empty;
		StartCoroutine(TypeText());
	}
	
	IEnumerator TypeText()
	{
		foreach(char letter in message.ToCharArray())
		{
			// Once skip is set, the full message replaces the partial text and the loop ends, so
			// the scene load follows at once.
			if(skip==0) text += letter;
			else {text=message;break;}
			
			if(sound) audio.PlayOneShot(sound);
			
			// Each letter waits one frame plus letterPause, so at 0.02 seconds the text shows at
			// most about 50 letters a second.
			yield return 0;
			yield return new WaitForSeconds(letterPause);
		}
		
		if(restart==0){
			// Levels 1 to 3 load "level1", and 4 to 6 load "level2".
			if(selectedlevel<4){
				StartCoroutine(LoadLevel1());
			}
			else
			{
				StartCoroutine(LoadLevel2());
			}
			
		}
		
		else
		{
			PlayerPrefs.SetInt("SavedLevel1",6);
			PlayerPrefs.SetInt("selectedlevel",6);
			Application.LoadLevel("levelscene");
		}
		
		
		
		
	}
	void OnGUI(){
		GUI.backgroundColor	= new Color(0, 0, 0, 0);
		// The label's left edge is 256 pixels left of centre and it is 256 wide, so the text ends
		// at the screen's horizontal centre.
		GUI.Label(new Rect(Screen.width/2-256, Screen.height/2, 256, 1024), text,font);
		
		if(GUI.Button(new Rect(Screen.width-150,Screen.height-100,180,51),skiptexture))
		{
			
			skip=1;
			
		}
		
	}
	
	
	void Update()
	{
		
		
		
		if(Input.GetKeyDown(KeyCode.Return))
		{
			// Restarting TypeText with skip set makes its first step copy the whole message and
			// then load the next scene.
			StopAllCoroutines();
			text = message;
			skip = 1;
			StartCoroutine(TypeText());
		}
		
		
	}
	
	
	IEnumerator LoadLevel1(){
		
		Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Large);
		Handheld.StartActivityIndicator();
		// A zero-second wait still puts off the load to a later frame, after the indicator has
		// started.
		yield return new WaitForSeconds(0.0f);
		Application.LoadLevel("level1");
		
	}
	
	IEnumerator LoadLevel2(){
		
		Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Large);
		Handheld.StartActivityIndicator();
		yield return new WaitForSeconds(0.0f);
		Application.LoadLevel("level2");
		
	}
}
