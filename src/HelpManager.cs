/*
 * Shows one help page at a time from HelpMenuItems. Start hides every page and sets activePage to
 * -1. StartHelp, NextPage and PrevPage route through the ActivePage setter, which hides the old
 * page, shows an in-range new one and enables the child buttons labelled "Next" and "Prev"
 * according to position.
 */
using UnityEngine;

public class HelpManager : MonoBehaviour {
	public GameObject[] HelpMenuItems;
	public int activePage;

	public int ActivePage
	{
		get
		{
			return activePage;
		}
		set
		{
			if ( activePage>=0 && activePage<HelpMenuItems.Length )
			{
				HelpMenuItems[activePage].SetActive(false);
			}
			if ( value>=0 && value<HelpMenuItems.Length )
			{
				activePage = value;
				SelectPage( activePage );
			}
			// Next is disabled on the last page and Prev on page 0; a one-page list disables both.
			bool is_not = (activePage == HelpMenuItems.Length-1);
			bool is_not2 = (activePage == 0);
			Button nButton = GetNextButton();
			if ( nButton != null)
			{
				nButton.Enabled = !is_not;
			}
			nButton = GetPrevButton();
			if ( nButton != null)
			{
				nButton.Enabled = !is_not2;
			}; 
		}
	}

	// Use this for initialization
	void Start () {
		activePage=-1;
		for(int i=0;i<HelpMenuItems.Length;i++)
		{
			HelpMenuItems[i].SetActive(false);
		}
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	private void SelectPage( int page_num )
	{
		HelpMenuItems[page_num].SetActive(true);
		HelpMenuItems[page_num].transform.position = new Vector3( 40, 45, HelpMenuItems[page_num].transform.position.z );
	}
	
	public void StartHelp()
	{
		ActivePage = 0;
	}

	public void PrevPage()
	{
		ActivePage--;
	}
	
	public void NextPage()
	{
		ActivePage++;
	}

	private Button GetNextButton()
	{
		// Scans child Button components on every call and returns the first with matching
		// buttonText, or null.
		foreach( Button el in gameObject.GetComponentsInChildren<Button>() )
		{
			if( el.buttonText == "Next" )
			{
				return el;
			}
		}

		return null;
	}
	private Button GetPrevButton()
	{
		foreach( Button el in gameObject.GetComponentsInChildren<Button>() )
		{
			if( el.buttonText == "Prev" )
			{
				return el;
			}
		}

		return null;
	}
}
