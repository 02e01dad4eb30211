using UnityEngine;

public class MapArcade : MonoBehaviour
{
    public GUISkin skin;
    int width;
    int height;

    public GameObject Mark;

    public GameObject Title;
    TextMesh tmTitle;

    float time = 0;

    bool showLDN = false;

    void Start()
    {
        Screen.showCursor = false;// ustawianie myszy na not widoczna

        //musima odblokowac dzwieki i muzyke aby nzawsze powracala do wariantu ON

        if (Game.SOUND_ON)
        {
            //element obiektu GameObject SCRIPTS w wybranym poziome gry
            GameObject scriptGameObject = GameObject.Find("SCRIPTS");

            //cala lista komponentow typu AudioSrouce dla rozpatrywanego obiektu Gameobject
            Component[] audioScriptsComponent = scriptGameObject.GetComponents(typeof(AudioSource));

            //w petli kazdy komponent (zdzwiekiem lub muzyka) musi byc z powrotem odblokowany w tym poziomie gry
            for (int i = 0; i < audioScriptsComponent.Length; i++)
            {
                AudioSource audioScript = (AudioSource)audioScriptsComponent[i];//pojedynczy komponent w liscie komponentow
                audioScript.enabled = true;
            }
        }

        tmTitle = (TextMesh)Title.GetComponent("TextMesh");
        tmTitle.renderer.material.color = Color.yellow;

        Mark.transform.position = new Vector3(Mark.transform.position.x, Mark.transform.position.y, -10f);

        tmTitle.text = string.Empty;

        width = AspectUtility.screenWidth;
        height = AspectUtility.screenHeight;
    }

    void OnGUI()
    {
        GUI.skin = skin;

        Screen.showCursor = true;
        time += Time.deltaTime;

        Mark.transform.position = new Vector3(Mark.transform.position.x, Mark.transform.position.y, 1f);

        tmTitle.text = LanguageJALTANIX.MAP_LABEL_SLUPSK;

        //mozliwosc wyjscia do MainMenu za pomoca Esc
        if (Input.GetKey(KeyCode.Escape))
        {
            Application.LoadLevel("MainMenu");
        }
        else  if (Input.anyKey) //jezeli jakikolwiek klawisz zostanie nacisniety to ladowany jest poziom arcade
        {
            showLDN = true;
            Application.LoadLevel("Level_arcade");
        }
        if(showLDN)
        {
            GUI.Box(new Rect(width / 2 - width / 7.5f / 2.0f, height - height / 24 * 1.5f, width / 7.5f, height/24), LanguageJALTANIX.LOADING ,MapCampaign.getStyle_lLoading());
        }

    }
}
