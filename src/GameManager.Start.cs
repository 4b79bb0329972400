/*
 * Sets up each scene when the game manager starts and builds the shop and inventory button lists.
 * Start branches on the loaded scene name: it runs the ad and achievement calls, updates the ad
 * counters, fills button lists through the Make* methods, and then enables and wires the selected
 * kite. Each Make* method walks a BuyPipa list alongside a parallel int flag list. It instantiates
 * a button only for entries whose flag matches the wanted state, 0 for not owned or 1 for owned.
 * LoadInfo applies saved material, line and reel choices to the kites, and Reset writes fixed
 * starting values to PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;
using CaptureAndSave;
using UnityEngine.EventSystems;
using UnityEngine.Events;



public partial class GameManager : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Called before the _isAdLoaded and _showInterstitialImmediately calls on the same class
		// further down.
		AdmobMIRETRA_Interstitial._get ();


		// Applies the inventory's current tail sprite. The detail overlay is applied only when
		// ShowDetalhe is exactly 1.
		ChangeRabiola (inventoryAcess.CurrentSprite);
		if(ShowDetalhe == 1){
			ChangeDetalhe(inventoryAcess.CurrentArray,inventoryAcess.CurrentDetalhe);
			}

		// StartApp is initialised and an ad requested before any showAd call in the scene branches
		// below.
		StartApp.StartAppWrapper.init();
		StartApp.StartAppWrapper.loadAd ();
			
		// In the shop and inventory scenes, a loaded AdMob interstitial takes priority. Otherwise
		// a StartApp ad is shown and another is requested for next time.
		if (Application.loadedLevelName == "Loja" || Application.loadedLevelName == "Inventario") {
			if(AdmobMIRETRA_Interstitial._isAdLoaded()){
					AdmobMIRETRA_Interstitial._showInterstitialImmediately ();
				}else{
						StartApp.StartAppWrapper.showAd ();
						StartApp.StartAppWrapper.loadAd ();

					}
			}
			if(Application.loadedLevelName == "Festival" || Application.loadedLevelName == "Festival3D"){
				// Festival ads are gated by counterForAdsStart. After showing one, the counter is
				// set to 3, and nothing in this method lowers it.
				if(counterForAdsStart <= 0){
						StartApp.StartAppWrapper.loadAd ();
						StartApp.StartAppWrapper.showAd ();
						StartApp.StartAppWrapper.loadAd ();
					counterForAdsStart = 3;
					}
				}
		// Each of these two scenes unlocks its own achievement on every Start, not just the first
		// visit.
		if (Application.loadedLevelName == "Loja") {
				GoogleScript.UnlockAchievement(GoogleScript.achievement_2);
			}
		if(Application.loadedLevelName == "Inventario"){
			GoogleScript.UnlockAchievement(GoogleScript.achievement_Inventario);
				}

		// Build scene: the resolution toggle sprite comes from JoiaOuNao[0] or [1]. Any other
		// CurrentResolution value leaves the sprite as it is.
		if (Application.loadedLevelName == "Build") {
						if (CurrentResolution == 0) {
								CheckResolution.sprite = JoiaOuNao [0];
						} else if (CurrentResolution == 1) {
								CheckResolution.sprite = JoiaOuNao [1];
						}

						// The gift button is only ever enabled here, when PegouPresente is 0. It
						// is never disabled, so its scene state holds in other cases.
						if (PegouPresente == 0) {
								PresenteButton.interactable = true;
								}
				}
		
		
		// Build and Festival cost two ticks and every other scene one. For example, counterForAds
		// 3 drops to 1 in Build, and a following Festival brings it to -1. That reaches the <= 0
		// check, which resets the counter and shows rewarded ad 2.
		counterForAds--;
		if(Application.loadedLevelName == "Build" || Application.loadedLevelName == "Festival"){
				counterForAds--;
				// The banner is hidden in Build and Festival and shown everywhere else, including
				// Festival3D.
				AdmobMIRETRA._hideBanner ();
			}else{AdmobMIRETRA._showBanner();}
		if(counterForAds <= 0){
			
				resetCounter();
				ShowRewardedAd(2);
			}
		CheckAudio ();
		
		// The shop builds every purchasable list from entries whose flag is 0, then prints both
		// currencies.
		if (Application.loadedLevelName == "Loja") {
			MakeBuyButton(); 
			MakeBuyRabiola ();
			MakeBuyCarretel(0);
			MakeButtonAtributosLinhas(1);
			MakeButtonColorsRabiola(0);
			MakeBuyCarretel(1);
			MakeBuyCarretel(2);
			MakeBuyCarretel(3);
			MakeBuyButtonTimes();
			MakeColecao_Papel_Heroi(1);
			MakeColecao_Papel_Random1(1);
			MakeColecao_Papel_Random2(1);
			MakeColecao_Papel_Cores(1);
			MakeColecao_Papel_Mosaico(1);
			MakeColecao_Papel_Natal(1);
			MakeColecao_Detalhe_Default(1);
			MakeColecao_Detalhe_Times(1);
			MakeColecao_Detalhe_Doces(1);
			MakeColecao_Papel_Elemental(1);
			MakeBuyButtonColecaoRua();
			MakeBuyLinha();
			MakeBuyButtonPipas();
			DinheiroText.text = Dinheiro.ToString();
			OuroText.text = Ouro.ToString();
			
		}

		// The kite-making scene needs only the paper, team and line purchase lists plus the
		// currency labels.
		if (Application.loadedLevelName == "FazerPipa") {
			MakeBuyButton(); 
			MakeBuyButtonTimes();
			MakeBuyLinha();
			DinheiroText.text = Dinheiro.ToString();
			OuroText.text = Ouro.ToString();
		}
		// The inventory builds lists of owned items. For the collection methods, argument 0 means
		// inventory here, while the shop passes 1.
		if(Application.loadedLevelName == "Inventario"){
			MakeInventoryButton();
			MakeInventoryButtonTimes();
			MakeColecao_Papel_Heroi(0);
			MakeColecao_Papel_Random1(0);
			MakeColecao_Papel_Random2(0);
			MakeColecao_Papel_Cores(0);
			MakeColecao_Papel_Mosaico(0);
			MakeColecao_Papel_Natal(0);
			MakeColecao_Detalhe_Default(0);
			MakeColecao_Detalhe_Times(0);
			MakeColecao_Detalhe_Doces(0);
			MakeColecao_Papel_Elemental(0);
			MakeInventoryButtonColecaoRua();
			MakeInventoryButtonDefault();
			MakeInventoryButtonDefaultLINHAS();
			MakeInventoryButtonLinha();
			MakeInventoryButtonPipa();
			MakeButtonColorsRabiola(1);
			MakeInventoryButtonRabiola();
			MakeButtonAtributosLinhas(0);
			MakeInventoryButtonCarretel(0);
			MakeInventoryButtonCarretel(1);
			MakeInventoryButtonCarretel(2);
			MakeInventoryButtonCarretel(3);
		}

		// Scenes that show a kite enable the selected one. Each _Corpos entry is a renderer whose
		// parent holds children named "Detalhe", "LinhaLocal" and "GameObject", and whose
		// grandparent is the kite root.
		if (Application.loadedLevelName == "Build" ||
			Application.loadedLevelName == "Inventario" ||
			Application.loadedLevelName == "Festival" ||
			Application.loadedLevelName == "Festival3D") {
			if(ShowDetalhe == 1){
					// FindChild looks up a direct child by name. A missing "Detalhe" child returns
					// null and throws on .gameObject.
					_Corpos[CurrentPipa].transform.parent.FindChild("Detalhe").gameObject.SetActive(true);
				}
			// The selected kite root is activated and renamed "PipaAtual".
			_Corpos[CurrentPipa].transform.parent.parent.gameObject.SetActive(true);
			_Corpos[CurrentPipa].transform.parent.parent.name = "PipaAtual";

			if(Application.loadedLevelName == "Festival3D"){
					// Only Festival3D moves the line start to the reel. Every scene in this block
					// moves the line end to the kite's "LinhaLocal" point.
					LineRenderAcess.SetPosition(0,Carretel.position);
				}
			LineRenderAcess.SetPosition(1,_Corpos[CurrentPipa].transform.parent.FindChild("LinhaLocal").position);

			// In both festival scenes, Start3D is set, every other kite root is deactivated, and
			// the active kite's PipaScript goes into the detector's first slot.
			if(Application.loadedLevelName == "Festival3D" || Application.loadedLevelName == "Festival"){ Start3D = true;
				for(int t = 0; t < _Corpos.Length;t++){
					if(t != CurrentPipa){
						_Corpos[t].transform.parent.parent.gameObject.SetActive(false);
						}
					}
				detectorAcess.PipasAcess[0] = _Corpos[CurrentPipa].transform.parent.parent.GetComponent<PipaScript>();
				}


			if(Application.loadedLevelName != "Loja"){
				// The current tail is moved onto the kite's "GameObject" anchor. Its first
				// segment's HingeJoint is then connected to that anchor's Rigidbody, so the tail
				// hangs from the chosen kite.
				inventoryAcess.Rabiola[CurrentRabiola].transform.position = _Corpos[CurrentPipa].transform.parent.FindChild("GameObject").position;

				inventoryAcess.Rabiola[CurrentRabiola].transform.FindChild("Rabiola").FindChild("Rabiola1").GetComponent<HingeJoint>().connectedBody = _Corpos[CurrentPipa].transform.parent.FindChild("GameObject").GetComponent<Rigidbody>();
					}

				}
			}

	/// <summary>
	/// Sets the ComecaJogar flag only. Nothing else starts here.
	/// </summary>
	public void StartFestival(){
		ComecaJogar = true;
		}
	/// <summary>
	/// Applies saved appearance choices. The player name is read only in Build. Every body gets its
	/// paper material, then the line colour and texture and the reel model are set, and finally
	/// unselected kites are moved aside.
	/// </summary>
	void LoadInfo(){

		if (Application.loadedLevelName == "Build") {
			meuNome.text = PlayerPrefs.GetString("PlayerName");
			
			}
			for(int a = 0; a < _Corpos.Length ; a++){
				// IsDefault picks the material source. -1 uses PapelPadrao, and 0 to 10 each index
				// a different paper array with LoadCorpo. Other values leave materials untouched.
				// For example, IsDefault 2 with LoadCorpo 5 puts _PapelTimes[5] on every body and
				// its CorpoAlternativo children.
				if(IsDefault == -1){
					_Corpos[a].material = PapelPadrao;
					// Iterating a Transform visits direct children only, so only immediate
					// children named "CorpoAlternativo" get the material.
					foreach(Transform c in _Corpos[a].transform){
						if(c.name == "CorpoAlternativo"){c.GetComponent<Renderer>().material = PapelPadrao;}}
						}
					// This chain is separate from the -1 check above. With -1, only PapelPadrao is
					// applied and none of these branches match.
					if(IsDefault == 0){
							_Corpos[a].material = _Papel[LoadCorpo];
							foreach(Transform c in _Corpos[a].transform){
								if(c.name == "CorpoAlternativo"){c.GetComponent<Renderer>().material = _Papel[LoadCorpo];}}
					}else if(IsDefault == 1){
						 _Corpos[a].material = _PapelDefault[LoadCorpo];
						foreach(Transform c in _Corpos[a].transform){
							if(c.name == "CorpoAlternativo"){ c.GetComponent<Renderer>().material = _PapelDefault[LoadCorpo];}}

						}else if(IsDefault == 2){
							_Corpos[a].material = _PapelTimes[LoadCorpo];
						foreach(Transform c in _Corpos[a].transform){
							if(c.name == "CorpoAlternativo"){c.GetComponent<Renderer>().material = _PapelTimes[LoadCorpo];}}
						}else if(IsDefault == 3){
															_Corpos[a].material = _PapelColecaoRua[LoadCorpo];
															foreach(Transform c in _Corpos[a].transform){
																if(c.name =="CorpoAlternativo"){ c.GetComponent<Renderer>().material = _PapelColecaoRua[LoadCorpo];}}
																} else if(IsDefault == 4){
																							_Corpos[a].material = _PapelColecaoHerois[LoadCorpo];
																							foreach(Transform c in _Corpos[a].transform){
																								if(c.name =="CorpoAlternativo"){ c.GetComponent<Renderer>().material = _PapelColecaoHerois[LoadCorpo];}}
																															} else if(IsDefault == 5){
																																_Corpos[a].material = _PapelRandom1[LoadCorpo];
																																foreach(Transform c in _Corpos[a].transform){
																																	if(c.name =="CorpoAlternativo"){ c.GetComponent<Renderer>().material = _PapelRandom1[LoadCorpo];}}
																																} else if(IsDefault == 6){
																																			_Corpos[a].material = _PapelMosaico[LoadCorpo];
																																			foreach(Transform c in _Corpos[a].transform){
																																				if(c.name =="CorpoAlternativo"){ c.GetComponent<Renderer>().material = _PapelMosaico[LoadCorpo];}}
																																			} else if(IsDefault == 7){
																																						_Corpos[a].material = _PapelRandom2[LoadCorpo];
																																						foreach(Transform c in _Corpos[a].transform){
																																							if(c.name =="CorpoAlternativo"){ c.GetComponent<Renderer>().material = _PapelRandom2[LoadCorpo];}}
																																						} else if(IsDefault == 8){
																																									_Corpos[a].material = _PapelCores[LoadCorpo];
																																									foreach(Transform c in _Corpos[a].transform){
																																										if(c.name =="CorpoAlternativo"){ c.GetComponent<Renderer>().material = _PapelCores[LoadCorpo];}}
																																									} else if(IsDefault == 9){
																																												_Corpos[a].material = _PapelNatal[LoadCorpo];
																																												foreach(Transform c in _Corpos[a].transform){
																																													if(c.name =="CorpoAlternativo"){ c.GetComponent<Renderer>().material = _PapelNatal[LoadCorpo];}}
																																												} else if(IsDefault == 10){
																																															_Corpos[a].material = _PapelElemental[LoadCorpo];
																																															foreach(Transform c in _Corpos[a].transform){
																																																if(c.name =="CorpoAlternativo"){ c.GetComponent<Renderer>().material = _PapelElemental[LoadCorpo];}}
																																														}
				// LoadLinha 0 uses the first default colour and 1 uses
				// CarretelColors[CurrentLinha]. Both line ends get the same colour, so the line is
				// uniform. Other values keep the current colours.
				if(LoadLinha == 0){ 
					CarretelMaterial.material.color = CarretelColorsDefault[0];
					LineRenderAcess.SetColors(CarretelColorsDefault[0],CarretelColorsDefault[0]);
				}else if(LoadLinha == 1){
							CarretelMaterial.material.color = CarretelColors[CurrentLinha];
							LineRenderAcess.SetColors(CarretelColors[CurrentLinha],CarretelColors[CurrentLinha]);
						}
				
				// These reel steps sit inside the per-body loop, so they repeat once per body with
				// the same result. If _Corpos is empty, none of them run.
				CarretelMaterial.material.SetTexture("_MainTex", MateriaisAtributosLinha[CurrentAtributoLinha]);
				
				// IsDefaultCarretel 0 to 3 selects which reel model array to activate at
				// CurrentCarretel. Models activated earlier are not deactivated here.
				if(IsDefaultCarretel == 0){ Modelos_Carreteis[CurrentCarretel].gameObject.SetActive(true);}
				else if(IsDefaultCarretel == 1){
					Modelos_Carreteis_04[CurrentCarretel].gameObject.SetActive(true);}
					else if(IsDefaultCarretel == 2){
							Modelos_Carreteis_Estlizados[CurrentCarretel].gameObject.SetActive(true);}
							else if(IsDefaultCarretel == 3){
									Modelos_Carreteis_Times[CurrentCarretel].gameObject.SetActive(true);}
					}
				// The selected kite root goes to PipaPosition and every other one to local (0, 0,
				// -30).
				for(int b = 0; b < _Corpos.Length; b++){
					if(b == CurrentPipa){
					_Corpos[CurrentPipa].transform.parent.parent.localPosition = PipaPosition;
						
								}
					else
						if(b!= CurrentPipa){
							
						_Corpos[b].transform.parent.parent.localPosition = new Vector3( 0,0,-30);
						
						}
					}
		
	
	}

	/// <summary>
	/// Stores the string as given, with no check on its value.
	/// </summary>
	public void PrimarioOuSecundarioVoid(string type){
		PrimarioOuSecundario = type;

		}
	/// <summary>
	/// Sets money to 2500 and zeroes purchase flags under keys built by concatenation, such as
	/// "Linha3". The paper, team, line and kite keys follow their lists' lengths. The achievement
	/// and game ID keys always cover indices 0 to 19.
	/// </summary>
	void Reset(){
			PlayerPrefs.SetInt("Dinheiro",2500);
					for(int a = 0; a < _PapelBuyList.Length;a++){
								PlayerPrefs.SetInt("PapelPipa"+a, 0);

							}
					for(int b = 0; b < _PapelBuyListTimes.Length;b++){
								PlayerPrefs.SetInt("PapelPipaTimes"+b, 0);
							}
					for(int c = 0; c < _LinhaBuyList.Length;c++){
							PlayerPrefs.SetInt("Linha"+c,0);
								}
					for(int d = 0; d < _PipaBuyList.Length; d ++){
							PlayerPrefs.SetInt("Pipa"+d,0);
			}
					for(int e= 0; e < 20; e++){
								PlayerPrefs.SetInt("Achive"+e,0);
							}
				for(int i= 0; i < 20; i++){
							PlayerPrefs.SetInt("GameID"+i,0);
							}

		}
		/// <summary>
		/// Shop reel lists: ColecaoIndex 0 to 3 picks a BuyPipa list, its flag array and its
		/// Parent_Carretel slot. Only entries with flag 0, not owned, get a button, and any other
		/// index does nothing.
		/// </summary>
		void MakeBuyCarretel(int ColecaoIndex){
			if(ColecaoIndex == 0){
					int a = 0;
					// a follows the foreach position so the flag array is read in step with the
					// list. It rises for every entry, matched or not, so the flag array must be at
					// least as long as the BuyPipa list.
					foreach(BuyPipa b in MakeButtonCarreteis_6){
						if(_CarretelBuyList[a] == 0){
								GameObject bt = Instantiate(buttonInventary) as GameObject;
								InventoryButton ib = bt.GetComponent<InventoryButton>();
								ib.Y_Item_image.sprite = b.Background;
								ib.Y_Colecao.sprite = b.ColecaoItem;
								ib.Y_Raridade.sprite = b.Raridade;
								ib.Y_ButtonEvent.onClick = b.b_event;
								// SetParent keeps the world transform by default. Local position
								// and scale are then set explicitly, so the layout under the
								// parent decides placement.
								bt.transform.SetParent(Parent_Carretel[0]);
								bt.GetComponent<RectTransform>().localPosition =new Vector3(0f,0f,0f);
								bt.transform.localScale = new Vector3(1f,1f,1f);
								bt.transform.localRotation = new Quaternion(0,0,0,0);
							}
							a++;
						}

				}else if(ColecaoIndex == 1){
						int a = 0;
						foreach(BuyPipa b in MakeButtonCarreteis_4){
							if(_CarretelBuyList_04[a] == 0){
									GameObject bt = Instantiate(buttonInventary) as GameObject;
									InventoryButton ib = bt.GetComponent<InventoryButton>();
									ib.Y_Item_image.sprite = b.Background;
				                    ib.Y_Colecao.sprite = b.ColecaoItem;
									ib.Y_Raridade.sprite = b.Raridade;
									ib.Y_ButtonEvent.onClick = b.b_event;
									bt.transform.SetParent(Parent_Carretel[1]);
									bt.GetComponent<RectTransform>().localPosition =new Vector3(0f,0f,0f);
									bt.transform.localScale = new Vector3(1f,1f,1f);
									bt.transform.localRotation = new Quaternion(0,0,0,0);
								}
								a++;
							}

				}else if(ColecaoIndex == 2){
					int a = 0;
					foreach(BuyPipa b in MakeButtonCarreteis_Estilizados){
						if(_CarretelBuyList_Estilizado[a] == 0){
								GameObject bt = Instantiate(buttonInventary) as GameObject;
								InventoryButton ib = bt.GetComponent<InventoryButton>();
								ib.Y_Item_image.sprite = b.Background;
								ib.Y_Colecao.sprite = b.ColecaoItem;
								ib.Y_Raridade.sprite = b.Raridade;
								ib.Y_ButtonEvent.onClick = b.b_event;
								bt.transform.SetParent(Parent_Carretel[2]);
								bt.GetComponent<RectTransform>().localPosition =new Vector3(0f,0f,0f);
								bt.transform.localScale = new Vector3(1f,1f,1f);
								bt.transform.localRotation = new Quaternion(0,0,0,0);
							}
							a++;
						}
				}else if(ColecaoIndex == 3){
					int a = 0;
					foreach(BuyPipa b in MakeButtonCarreteis_Times){
						if(_CarretelBuyList_Times[a] == 0){
								GameObject bt = Instantiate(buttonInventary) as GameObject;
								InventoryButton ib = bt.GetComponent<InventoryButton>();
								ib.Y_Item_image.sprite = b.Background;
								ib.Y_Colecao.sprite = b.ColecaoItem;
								ib.Y_Raridade.sprite = b.Raridade;
								ib.Y_ButtonEvent.onClick = b.b_event;
								bt.transform.SetParent(Parent_Carretel[3]);
								bt.GetComponent<RectTransform>().localPosition =new Vector3(0f,0f,0f);
								bt.transform.localScale = new Vector3(1f,1f,1f);
								bt.transform.localRotation = new Quaternion(0,0,0,0);
							}
							a++;
						}

					}

			}
			/// <summary>
			/// ColorIndex 0 lists unowned tail colours with the generic button, tinted by
			/// RabiolaColors[a]. 1 lists owned ones with the ButtonRabiola prefab, which only gets
			/// a colour and a click event. Both share Parent_Rabiolas_Color.
			/// </summary>
			void MakeButtonColorsRabiola(int ColorIndex){
					if(ColorIndex == 0){
							int a = 0;
							foreach(BuyPipa b in MakeButtonRabiolas_Colors){
								if(_RabiolaBuyList_Colors[a] == 0){
										GameObject bt = Instantiate(buttonInventary) as GameObject;
										InventoryButton ib = bt.GetComponent<InventoryButton>();
										ib.Y_Item_image.color = RabiolaColors[a];
										ib.Y_Colecao.sprite = b.ColecaoItem;
										ib.Y_Raridade.sprite = b.Raridade;
										ib.Y_ButtonEvent.onClick = b.b_event;
									
										bt.transform.SetParent(Parent_Rabiolas_Color);
										bt.GetComponent<RectTransform>().localPosition =new Vector3(0f,0f,0f);
										bt.transform.localScale = new Vector3(1f,1f,1f);
										bt.transform.localRotation = new Quaternion(0,0,0,0);
									}
									a++;
								}
						}else if(ColorIndex == 1){
								int a = 0;
								foreach(BuyPipa b in MakeButtonRabiolas_Colors){
									if(_RabiolaBuyList_Colors[a] == 1){
											GameObject bt = Instantiate(this.ButtonRabiola) as GameObject;
											ButtonRabiola ib = bt.GetComponent<ButtonRabiola>();
											ib.ButtonImage.color = RabiolaColors[a];
											ib.bEvent.onClick = b.b_event;
									
											bt.transform.SetParent(Parent_Rabiolas_Color);
											bt.GetComponent<RectTransform>().localPosition =new Vector3(0f,0f,0f);
											bt.transform.localScale = new Vector3(1f,1f,1f);
											bt.transform.localRotation = new Quaternion(0,0,0,0);
										}
										a++;
									}

								}
						}


			/// <summary>
			/// The flag meaning is reversed from the collection methods. AtributoIndex 0 lists
			/// owned line attributes (flag 1) and 1 lists unowned ones (flag 0), matching Start's
			/// calls of 1 in the shop and 0 in the inventory.
			/// </summary>
			void MakeButtonAtributosLinhas(int AtributoIndex){
					if(AtributoIndex == 0){
							int a = 0;
							foreach(BuyPipa b in MakeButtonLinhas_Atributos){
								if(_LinhaAtributosBuyList[a] == 1){
										GameObject bt = Instantiate(buttonInventary) as GameObject;
										InventoryButton ib = bt.GetComponent<InventoryButton>();
										ib.Y_Item_image.sprite = b.Background;
										ib.Y_Colecao.sprite = b.ColecaoItem;
										ib.Y_Raridade.sprite = b.Raridade;
										ib.Y_ButtonEvent.onClick = b.b_event;
										bt.transform.SetParent(parentAtributoLinha);
										bt.GetComponent<RectTransform>().localPosition =new Vector3(0f,0f,0f);
										bt.transform.localScale = new Vector3(1f,1f,1f);
										bt.transform.localRotation = new Quaternion(0,0,0,0);
									}
									a++;
								}
						}else if(AtributoIndex == 1){
							int a = 0;
							foreach(BuyPipa b in MakeButtonLinhas_Atributos){
								if(_LinhaAtributosBuyList[a] == 0){
										GameObject bt = Instantiate(buttonInventary) as GameObject;
										InventoryButton ib = bt.GetComponent<InventoryButton>();
										ib.Y_Item_image.sprite = b.Background;
										ib.Y_Colecao.sprite = b.ColecaoItem;
										ib.Y_Raridade.sprite = b.Raridade;
										ib.Y_ButtonEvent.onClick = b.b_event;
										bt.transform.SetParent(parentAtributoLinha);
										bt.GetComponent<RectTransform>().localPosition =new Vector3(0f,0f,0f);
										bt.transform.localScale = new Vector3(1f,1f,1f);
										bt.transform.localRotation = new Quaternion(0,0,0,0);
									}
									a++;
								}

							}
				}
			/// <summary>
			/// Inventory counterpart of MakeBuyCarretel. Each CarretelIndex reads the same list and
			/// flag array as there but keeps entries whose flag is 1. Every branch parents to
			/// Parent_Carretel[0].
			/// </summary>
			void MakeInventoryButtonCarretel(int CarretelIndex){
					if(CarretelIndex == 0){
							int a = 0;
							foreach(BuyPipa b in MakeButtonCarreteis_6){
								if(_CarretelBuyList[a] == 1){
										GameObject bt = Instantiate(buttonInventary) as GameObject;
										InventoryButton ib = bt.GetComponent<InventoryButton>();
										ib.Y_Item_image.sprite = b.Background;
										ib.Y_Colecao.sprite = b.ColecaoItem;
										ib.Y_Raridade.sprite = b.Raridade;
										ib.Y_ButtonEvent.onClick = b.b_event;
										bt.transform.SetParent(Parent_Carretel[0]);
										bt.GetComponent<RectTransform>().localPosition =new Vector3(0f,0f,0f);
										bt.transform.localScale = new Vector3(1f,1f,1f);
										bt.transform.localRotation = new Quaternion(0,0,0,0);
									}
									a++;
								}
						}else if(CarretelIndex == 1){
							int a = 0;
							foreach(BuyPipa b in MakeButtonCarreteis_4){
								if(_CarretelBuyList_04[a] == 1){
										GameObject bt = Instantiate(buttonInventary) as GameObject;
										InventoryButton ib = bt.GetComponent<InventoryButton>();
										ib.Y_Item_image.sprite = b.Background;
			                            ib.Y_Colecao.sprite = b.ColecaoItem;
										ib.Y_Raridade.sprite = b.Raridade;
										ib.Y_ButtonEvent.onClick = b.b_event;
										bt.transform.SetParent(Parent_Carretel[0]);
										bt.GetComponent<RectTransform>().localPosition =new Vector3(0f,0f,0f);
										bt.transform.localScale = new Vector3(1f,1f,1f);
										bt.transform.localRotation = new Quaternion(0,0,0,0);
									}
									a++;
								}

						}else if(CarretelIndex == 2){
							int a = 0;
							foreach(BuyPipa b in MakeButtonCarreteis_Estilizados){
								if(_CarretelBuyList_Estilizado[a] == 1){
										GameObject bt = Instantiate(buttonInventary) as GameObject;
										InventoryButton ib = bt.GetComponent<InventoryButton>();
										ib.Y_Item_image.sprite = b.Background;
										ib.Y_Colecao.sprite = b.ColecaoItem;
										ib.Y_Raridade.sprite = b.Raridade;
										ib.Y_ButtonEvent.onClick = b.b_event;
										bt.transform.SetParent(Parent_Carretel[0]);
										bt.GetComponent<RectTransform>().localPosition =new Vector3(0f,0f,0f);
										bt.transform.localScale = new Vector3(1f,1f,1f);
										bt.transform.localRotation = new Quaternion(0,0,0,0);
									}
									a++;
								}
						}else if(CarretelIndex == 3){
							int a = 0;
							foreach(BuyPipa b in MakeButtonCarreteis_Times){
								if(_CarretelBuyList_Times[a] == 1){
										GameObject bt = Instantiate(buttonInventary) as GameObject;
										InventoryButton ib = bt.GetComponent<InventoryButton>();
										ib.Y_Item_image.sprite = b.Background;
										ib.Y_Colecao.sprite = b.ColecaoItem;
										ib.Y_Raridade.sprite = b.Raridade;
										ib.Y_ButtonEvent.onClick = b.b_event;
										bt.transform.SetParent(Parent_Carretel[0]);
										bt.GetComponent<RectTransform>().localPosition =new Vector3(0f,0f,0f);
										bt.transform.localScale = new Vector3(1f,1f,1f);
										bt.transform.localRotation = new Quaternion(0,0,0,0);
									}
									a++;
								}

							}

				}
			/// <summary>
			/// Shop tail list built from the inventory's tail button prefab. Besides the usual
			/// sprites, it sets Y_Rabiola from the entry's TirarRabiola.
			/// </summary>
			void MakeBuyRabiola(){
				int a = 0;
				foreach(BuyPipa b in MakeButtonRabiolas){
					if(_RabiolaBuyList[a] == 0){
							GameObject bt = Instantiate(inventoryAcess.BotaoRabiola) as GameObject;
							InventoryButton ib = bt.GetComponent<InventoryButton>();
							ib.Y_Item_image.sprite = b.Background;
							ib.Y_Colecao.sprite = b.ColecaoItem;
							ib.Y_Raridade.sprite = b.Raridade;
							ib.Y_ButtonEvent.onClick = b.b_event;
							ib.Y_Rabiola.sprite = b.TirarRabiola;
							bt.transform.SetParent(Parent_Rabiolas);
							bt.GetComponent<RectTransform>().localPosition =new Vector3(0f,0f,0f);
							bt.transform.localScale = new Vector3(1f,1f,1f);
							bt.transform.localRotation = new Quaternion(0,0,0,0);
						}
						a++;
					}

			}
			/// <summary>
			/// Same build as MakeBuyRabiola but for owned tails (flag 1), placed under
			/// parentRabiolaInventario.
			/// </summary>
			void MakeInventoryButtonRabiola(){
				int a = 0;
				foreach(BuyPipa b in MakeButtonRabiolas){
					if(_RabiolaBuyList[a] == 1){
							GameObject bt = Instantiate(inventoryAcess.BotaoRabiola) as GameObject;
							InventoryButton ib = bt.GetComponent<InventoryButton>();
							ib.Y_Item_image.sprite = b.Background;
							ib.Y_Colecao.sprite = b.ColecaoItem;
							ib.Y_Raridade.sprite = b.Raridade;
							ib.Y_ButtonEvent.onClick = b.b_event;
							ib.Y_Rabiola.sprite = b.TirarRabiola;
							bt.transform.SetParent(parentRabiolaInventario);
							bt.GetComponent<RectTransform>().localPosition =new Vector3(0f,0f,0f);
							bt.transform.localScale = new Vector3(1f,1f,1f);
							bt.transform.localRotation = new Quaternion(0,0,0,0);
						}
						a++;
					}

			}
			/// <summary>
			/// Owned kites: each MakeButtonPipas entry whose _PipaBuyList flag is 1 gets a generic
			/// button under parentPipasInventario.
			/// </summary>
			void MakeInventoryButtonPipa(){
				int a = 0;
				foreach(BuyPipa b in MakeButtonPipas){
					if(_PipaBuyList[a] == 1){
							GameObject bt = Instantiate(buttonInventary) as GameObject;
							InventoryButton ib = bt.GetComponent<InventoryButton>();
							ib.Y_Item_image.sprite = b.Background;
							ib.Y_Colecao.sprite = b.ColecaoItem;
							ib.Y_Raridade.sprite = b.Raridade;
							ib.Y_ButtonEvent.onClick = b.b_event;
							bt.transform.SetParent(parentPipasInventario);
							bt.GetComponent<RectTransform>().localPosition =new Vector3(0f,0f,0f);
							bt.transform.localScale = new Vector3(1f,1f,1f);
							bt.transform.localRotation = new Quaternion(0,0,0,0);
						}
						a++;
					}
			}
	}
