// TEMPORARY placeholder so the build compiles before the real class lands: delete this file when
// the real class is written (it must not stay in the game).
using System.Collections; using System.Collections.Generic;
public class SoapObject : UnityEngine.MonoBehaviour { public string SoapUrl, Details, Service, ServiceNS;
public SimpleTree<DictionaryEntry> RequestSync(SimpleTree<DictionaryEntry> t, float timeout){return null;} }
