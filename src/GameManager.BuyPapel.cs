/*
 * Reacts to a click on an item whose identity is packed into one short string. What it does
 * depends on the loaded scene and on whether the string has a suffix. In the "Loja" scene, an Id
 * with nothing after its fifth character previews the item in the shop panel and on the shop
 * models. An Id with a suffix tries to buy the item with Dinheiro or Ouro, chosen by the type
 * field, and writes the owned flag and the new balance to PlayerPrefs. In the "Inventario" scene
 * the item is applied to the inventory models, its stats are copied into AtributoAcess, and
 * SalvarInventario is called; the category digit picks a family of arrays (MakeButton… catalog
 * entries, _…BuyList owned flags, material or model arrays) and the collection digit picks one
 * array within it.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Single entry point for item buttons. Id must have at least five characters: Id[4] is read
	/// first, and a shorter string throws IndexOutOfRangeException before anything else happens,
	/// including the click sound. Nothing is returned; every effect lands on GameManager fields, UI
	/// components, scene objects or PlayerPrefs.
	/// </summary>
	public void BuyPapel (string Id){

		// Layout of Id by position: characters 0–1 are the item index, 2 is the finish character,
		// 3 is the collection digit, 4 is the category digit, and 5 onward is an optional suffix.
		// For example "07-01" gives index 7, finish '-', collection '0', category '1' and no
		// suffix, so in the shop it previews entry 7 of MakeButtonBuy.
		string Categoria = Id [4].ToString ();
		// The collection digit within the category.
		string TipoItem = Id [3].ToString ();
		// The two-digit index is parsed again with int.Parse at each use below. A non-digit such
		// as "a7" throws FormatException, and a value at or past an array's length throws
		// IndexOutOfRangeException at the first array it touches. Leading zeros are accepted: "07"
		// parses to 7.
		string getId = Id.Substring(0,2);
		// Everything after the category digit. Its only use is the empty test: empty means
		// preview, and any text at all means purchase. So "07-01" previews and "07-01x" tries to
		// buy the same item; the content of the suffix is never inspected.
		string getSave = Id.Substring(5);
		// Read only by the category 3 preview. There '-' shows the PipaRenderer object and 'x'
		// shows the PipaRenderer_GameObject object for the chosen index; any other character
		// activates neither.
		string finish = Id [2].ToString ();
		// Plays the first clip on every call that gets past the character reads above, whichever
		// scene is loaded and whether or not a purchase succeeds.
		audioSource.PlayOneShot (Clipes [0]);

	// COLOCANDO O PAPEL
	if (Application.loadedLevelName == "Loja") {
		// Preview block. Each purchase branch further down also requires a non-empty suffix, so in
		// the Loja scene a given Id reaches either this block or a purchase branch, never both.
		// The code here writes no owned list, no balance and no PlayerPrefs key.
		if (getSave == string.Empty) {
				// Category 1 has ten collections, digits 0 through 9, and each has its own
				// MakeButton… catalog array and its own material array. All ten branches fill the
				// same panel fields in the same way; they differ only in which pair of arrays the
				// index reads. A collection digit outside 0–9 leaves the panel and models
				// unchanged but still sets S_Confirmacao.
				if (Categoria == "1") {
					if (TipoItem == "0") {
							// The caption texts are set inside each collection branch. An unknown
							// collection digit therefore leaves in place the captions from
							// whatever was previewed before.
							Atributo_1_Descricao.text = "Peso do papel: ";
							Atributo_2_Descricao.text = "Espessura: ";
							// The index addresses the catalog array for this collection, so
							// MakeButtonBuy entry 7 and MakeButtonBuyTimes entry 7 are unrelated
							// items. The same index is then used for the matching material array.
							// The two arrays must be in the same order and long enough for the
							// highest index any Id uses.
							ImagemLocal.sprite = MakeButtonBuy [int.Parse (getId)].ImageItem;
							NameLocal.text = MakeButtonBuy [int.Parse (getId)].Name;
							// Cost is assigned directly to a text field, while PriceOuro goes
							// through ToString. The numeric Price that the purchase path compares
							// against Dinheiro is a separate member of the same entry.
							PriceLocal.text = MakeButtonBuy [int.Parse (getId)].Cost;
							PriceLocal_Ouro.text = MakeButtonBuy [int.Parse (getId)].PriceOuro.ToString ();
							Colecao.sprite = MakeButtonBuy [int.Parse (getId)].ColecaoItem;
							Raridade.sprite = MakeButtonBuy [int.Parse (getId)].Raridade;
							// Peso and Espessura fill the two value fields whose captions were set
							// at the top of this branch.
							Atributo_1.text = MakeButtonBuy [int.Parse (getId)].Peso.ToString ();
							Atributo_2.text = MakeButtonBuy [int.Parse (getId)].Espessura.ToString ();
							// Each PipaRenderer gets the chosen material, and so does each direct
							// child named exactly "CorpoAlternativo". The inner loop walks only
							// the immediate children of that renderer's transform, not deeper
							// descendants. A matching child must carry a Renderer, because
							// GetComponent returns null otherwise and the material assignment
							// throws.
							for (int i = 0; i < PipaRenderer.Length; i++) {
								PipaRenderer [i].material = _Papel [int.Parse (getId)];
								foreach (Transform child in PipaRenderer[i].transform) {
									if (child.name == "CorpoAlternativo") {
										child.GetComponent<Renderer> ().material = _Papel [int.Parse (getId)];
									}
								}
							}
					} else if (TipoItem == "1") {
							Atributo_1_Descricao.text = "Peso do papel: ";
							Atributo_2_Descricao.text = "Espessura: ";
							// Same steps as collection 0, but reading MakeButtonBuyTimes and
							// _PapelTimes. Collections 2 to 9 below repeat this pattern, each with
							// its own catalog and material pair.
							ImagemLocal.sprite = MakeButtonBuyTimes [int.Parse (getId)].ImageItem;
							NameLocal.text = MakeButtonBuyTimes [int.Parse (getId)].Name;
							PriceLocal.text = MakeButtonBuyTimes [int.Parse (getId)].Cost;
							PriceLocal_Ouro.text = MakeButtonBuyTimes [int.Parse (getId)].PriceOuro.ToString ();
							Colecao.sprite = MakeButtonBuyTimes [int.Parse (getId)].ColecaoItem;
							Raridade.sprite = MakeButtonBuyTimes [int.Parse (getId)].Raridade;
							Atributo_1.text = MakeButtonBuyTimes [int.Parse (getId)].Peso.ToString ();
							Atributo_2.text = MakeButtonBuyTimes [int.Parse (getId)].Espessura.ToString ();
							for (int i = 0; i < PipaRenderer.Length; i++) {
								// _PapelTimes is indexed with the same number as
								// MakeButtonBuyTimes, so the two arrays are parallel.
								PipaRenderer [i].material = _PapelTimes [int.Parse (getId)];
								foreach (Transform child in PipaRenderer[i].transform) {
									if (child.name == "CorpoAlternativo") {
										child.GetComponent<Renderer> ().material = _PapelTimes [int.Parse (getId)];
									}
								}
							}
					} else if (TipoItem == "2") {
							Atributo_1_Descricao.text = "Peso do papel: ";
							Atributo_2_Descricao.text = "Espessura: ";
							ImagemLocal.sprite = MakeButtonBuyColecaoRua [int.Parse (getId)].ImageItem;
							NameLocal.text = MakeButtonBuyColecaoRua [int.Parse (getId)].Name;
							PriceLocal.text = MakeButtonBuyColecaoRua [int.Parse (getId)].Cost;
							PriceLocal_Ouro.text = MakeButtonBuyColecaoRua [int.Parse (getId)].PriceOuro.ToString ();
							Colecao.sprite = MakeButtonBuyColecaoRua [int.Parse (getId)].ColecaoItem;
							Raridade.sprite = MakeButtonBuyColecaoRua [int.Parse (getId)].Raridade;
							Atributo_1.text = MakeButtonBuyColecaoRua [int.Parse (getId)].Peso.ToString ();
							Atributo_2.text = MakeButtonBuyColecaoRua [int.Parse (getId)].Espessura.ToString ();
							for (int i = 0; i < PipaRenderer.Length; i++) {
								PipaRenderer [i].material = _PapelColecaoRua [int.Parse (getId)];
								foreach (Transform child in PipaRenderer[i].transform) {
									if (child.name == "CorpoAlternativo") {
										child.GetComponent<Renderer> ().material = _PapelColecaoRua [int.Parse (getId)];
									}
								}
							}
					} else if (TipoItem == "3") {
							Atributo_1_Descricao.text = "Peso do papel: ";
							Atributo_2_Descricao.text = "Espessura: ";
							ImagemLocal.sprite = MakeButtonBuyColecaoHerois [int.Parse (getId)].ImageItem;
							NameLocal.text = MakeButtonBuyColecaoHerois [int.Parse (getId)].Name;
							PriceLocal.text = MakeButtonBuyColecaoHerois [int.Parse (getId)].Cost;
							PriceLocal_Ouro.text = MakeButtonBuyColecaoHerois [int.Parse (getId)].PriceOuro.ToString ();
							Colecao.sprite = MakeButtonBuyColecaoHerois [int.Parse (getId)].ColecaoItem;
							Raridade.sprite = MakeButtonBuyColecaoHerois [int.Parse (getId)].Raridade;
							Atributo_1.text = MakeButtonBuyColecaoHerois [int.Parse (getId)].Peso.ToString ();
							Atributo_2.text = MakeButtonBuyColecaoHerois [int.Parse (getId)].Espessura.ToString ();
							for (int i = 0; i < PipaRenderer.Length; i++) {
								PipaRenderer [i].material = _PapelColecaoHerois [int.Parse (getId)];
								foreach (Transform child in PipaRenderer[i].transform) {
									if (child.name == "CorpoAlternativo") {
										child.GetComponent<Renderer> ().material = _PapelColecaoHerois [int.Parse (getId)];
									}
								}
							}
					} else if (TipoItem == "4") {
							Atributo_1_Descricao.text = "Peso do papel: ";
							Atributo_2_Descricao.text = "Espessura: ";
							ImagemLocal.sprite = MakeButtonBuyColecaoRandom1 [int.Parse (getId)].ImageItem;
							NameLocal.text = MakeButtonBuyColecaoRandom1 [int.Parse (getId)].Name;
							PriceLocal.text = MakeButtonBuyColecaoRandom1 [int.Parse (getId)].Cost;
							PriceLocal_Ouro.text = MakeButtonBuyColecaoRandom1 [int.Parse (getId)].PriceOuro.ToString ();
							Colecao.sprite = MakeButtonBuyColecaoRandom1 [int.Parse (getId)].ColecaoItem;
							Raridade.sprite = MakeButtonBuyColecaoRandom1 [int.Parse (getId)].Raridade;
							Atributo_1.text = MakeButtonBuyColecaoRandom1 [int.Parse (getId)].Peso.ToString ();
							Atributo_2.text = MakeButtonBuyColecaoRandom1 [int.Parse (getId)].Espessura.ToString ();
							for (int i = 0; i < PipaRenderer.Length; i++) {
								PipaRenderer [i].material = _PapelRandom1 [int.Parse (getId)];
								foreach (Transform child in PipaRenderer[i].transform) {
									if (child.name == "CorpoAlternativo") {
										child.GetComponent<Renderer> ().material = _PapelRandom1 [int.Parse (getId)];
									}
								}
							}
					}else if (TipoItem == "5") {
						Atributo_1_Descricao.text = "Peso do papel: ";
						Atributo_2_Descricao.text = "Espessura: ";
						// Collection 5 pairs MakeButtonBuyMosaico with _PapelMosaico.
						ImagemLocal.sprite = MakeButtonBuyMosaico [int.Parse (getId)].ImageItem;
						NameLocal.text = MakeButtonBuyMosaico [int.Parse (getId)].Name;
						PriceLocal.text = MakeButtonBuyMosaico [int.Parse (getId)].Cost;
						PriceLocal_Ouro.text = MakeButtonBuyMosaico [int.Parse (getId)].PriceOuro.ToString ();
						Colecao.sprite = MakeButtonBuyMosaico [int.Parse (getId)].ColecaoItem;
						Raridade.sprite = MakeButtonBuyMosaico [int.Parse (getId)].Raridade;
						Atributo_1.text = MakeButtonBuyMosaico [int.Parse (getId)].Peso.ToString ();
						Atributo_2.text = MakeButtonBuyMosaico [int.Parse (getId)].Espessura.ToString ();
						for (int i = 0; i < PipaRenderer.Length; i++) {
							PipaRenderer [i].material = _PapelMosaico [int.Parse (getId)];
							foreach (Transform child in PipaRenderer[i].transform) {
								if (child.name == "CorpoAlternativo") {
									child.GetComponent<Renderer> ().material = _PapelMosaico [int.Parse (getId)];
								}
							}
						}
					} else if (TipoItem == "6") {
							Atributo_1_Descricao.text = "Peso do papel: ";
							Atributo_2_Descricao.text = "Espessura: ";
							ImagemLocal.sprite = MakeButtonBuyColecaoRandom2 [int.Parse (getId)].ImageItem;
							NameLocal.text = MakeButtonBuyColecaoRandom2 [int.Parse (getId)].Name;
							PriceLocal.text = MakeButtonBuyColecaoRandom2 [int.Parse (getId)].Cost;
							PriceLocal_Ouro.text = MakeButtonBuyColecaoRandom2 [int.Parse (getId)].PriceOuro.ToString ();
							Colecao.sprite = MakeButtonBuyColecaoRandom2 [int.Parse (getId)].ColecaoItem;
							Raridade.sprite = MakeButtonBuyColecaoRandom2 [int.Parse (getId)].Raridade;
							Atributo_1.text = MakeButtonBuyColecaoRandom2 [int.Parse (getId)].Peso.ToString ();
							Atributo_2.text = MakeButtonBuyColecaoRandom2 [int.Parse (getId)].Espessura.ToString ();
							for (int i = 0; i < PipaRenderer.Length; i++) {
								PipaRenderer [i].material = _PapelRandom2 [int.Parse (getId)];
								foreach (Transform child in PipaRenderer[i].transform) {
									if (child.name == "CorpoAlternativo") {
										child.GetComponent<Renderer> ().material = _PapelRandom2 [int.Parse (getId)];
									}
								}
							}
					} else if (TipoItem == "7") {
							Atributo_1_Descricao.text = "Peso do papel: ";
							Atributo_2_Descricao.text = "Espessura: ";
							ImagemLocal.sprite = MakeButtonBuyColecaoCores [int.Parse (getId)].ImageItem;
							NameLocal.text = MakeButtonBuyColecaoCores [int.Parse (getId)].Name;
							PriceLocal.text = MakeButtonBuyColecaoCores [int.Parse (getId)].Cost;
							PriceLocal_Ouro.text = MakeButtonBuyColecaoCores [int.Parse (getId)].PriceOuro.ToString ();
							Colecao.sprite = MakeButtonBuyColecaoCores [int.Parse (getId)].ColecaoItem;
							Raridade.sprite = MakeButtonBuyColecaoCores [int.Parse (getId)].Raridade;
							Atributo_1.text = MakeButtonBuyColecaoCores [int.Parse (getId)].Peso.ToString ();
							Atributo_2.text = MakeButtonBuyColecaoCores [int.Parse (getId)].Espessura.ToString ();
							for (int i = 0; i < PipaRenderer.Length; i++) {
								PipaRenderer [i].material = _PapelCores [int.Parse (getId)];
								foreach (Transform child in PipaRenderer[i].transform) {
									if (child.name == "CorpoAlternativo") {
										child.GetComponent<Renderer> ().material = _PapelCores [int.Parse (getId)];
									}
								}
							}
					}else if (TipoItem == "8") {
							Atributo_1_Descricao.text = "Peso do papel: ";
							Atributo_2_Descricao.text = "Espessura: ";
							// Collection 8 pairs MakeButtonBuyNatal with _PapelNatal.
							ImagemLocal.sprite = MakeButtonBuyNatal [int.Parse (getId)].ImageItem;
							NameLocal.text = MakeButtonBuyNatal [int.Parse (getId)].Name;
							PriceLocal.text = MakeButtonBuyNatal [int.Parse (getId)].Cost;
							PriceLocal_Ouro.text = MakeButtonBuyNatal [int.Parse (getId)].PriceOuro.ToString ();
							Colecao.sprite = MakeButtonBuyNatal [int.Parse (getId)].ColecaoItem;
							Raridade.sprite = MakeButtonBuyNatal [int.Parse (getId)].Raridade;
							Atributo_1.text = MakeButtonBuyNatal [int.Parse (getId)].Peso.ToString ();
							Atributo_2.text = MakeButtonBuyNatal [int.Parse (getId)].Espessura.ToString ();
							for (int i = 0; i < PipaRenderer.Length; i++) {
								PipaRenderer [i].material = _PapelNatal [int.Parse (getId)];
								foreach (Transform child in PipaRenderer[i].transform) {
									if (child.name == "CorpoAlternativo") {
										child.GetComponent<Renderer> ().material = _PapelNatal [int.Parse (getId)];
									}
								}
							}
					}else if (TipoItem == "9") {
						Atributo_1_Descricao.text = "Peso do papel: ";
						Atributo_2_Descricao.text = "Espessura: ";
						// Collection 9 pairs MakeButtonBuyElemental with _PapelElemental.
						ImagemLocal.sprite = MakeButtonBuyElemental [int.Parse (getId)].ImageItem;
						NameLocal.text = MakeButtonBuyElemental [int.Parse (getId)].Name;
						PriceLocal.text = MakeButtonBuyElemental [int.Parse (getId)].Cost;
						PriceLocal_Ouro.text = MakeButtonBuyElemental [int.Parse (getId)].PriceOuro.ToString ();
						Colecao.sprite = MakeButtonBuyElemental [int.Parse (getId)].ColecaoItem;
						Raridade.sprite = MakeButtonBuyElemental [int.Parse (getId)].Raridade;
						Atributo_1.text = MakeButtonBuyElemental [int.Parse (getId)].Peso.ToString ();
						Atributo_2.text = MakeButtonBuyElemental [int.Parse (getId)].Espessura.ToString ();
						for (int i = 0; i < PipaRenderer.Length; i++) {
							PipaRenderer [i].material = _PapelElemental [int.Parse (getId)];
							foreach (Transform child in PipaRenderer[i].transform) {
								if (child.name == "CorpoAlternativo") {
									child.GetComponent<Renderer> ().material = _PapelElemental [int.Parse (getId)];
								}
							}
						}
					}
					// Stores the full Id as received, even when the collection digit matched no
					// branch. Each preview category below ends the same way, so S_Confirmacao
					// holds the Id of the last item previewed in categories 1 to 8.
					S_Confirmacao = Id;
				// LINHA
			} else if (Categoria == "2") {
					// In categories 2 to 8 the captions are set before the collection test, so
					// they change even when the collection digit matches nothing. Category 1 sets
					// them inside each branch instead.
					Atributo_1_Descricao.text = "Resistência: ";
					Atributo_2_Descricao.text = "Grossura da linha: ";
					if (TipoItem == "0") {
						ImagemLocal.sprite = MakeButtonLinhas [int.Parse (getId)].ImageItem;
						NameLocal.text = MakeButtonLinhas [int.Parse (getId)].Name;
						PriceLocal.text = MakeButtonLinhas [int.Parse (getId)].Cost;
						PriceLocal_Ouro.text = MakeButtonLinhas [int.Parse (getId)].PriceOuro.ToString ();
						Colecao.sprite = MakeButtonLinhas [int.Parse (getId)].ColecaoItem;
						Raridade.sprite = MakeButtonLinhas [int.Parse (getId)].Raridade;
						Atributo_1.text = MakeButtonLinhas [int.Parse (getId)].ResistenciaLinha.ToString ();
						Atributo_2.text = MakeButtonLinhas [int.Parse (getId)].GrossuraLinha.ToString ();
						// The reel material's color comes from CarretelColors at the same index as
						// the MakeButtonLinhas entry, so these two arrays are parallel.
						CarretelMaterial.material.color = CarretelColors [int.Parse (getId)];
					}
					S_Confirmacao = Id;
			} else if (Categoria == "3") {
				Atributo_1_Descricao.text = "Peso da armação: ";
				Atributo_2_Descricao.text = "Velocidade: ";
					if (TipoItem == "0") {
						ImagemLocal.sprite = MakeButtonPipas [int.Parse (getId)].ImageItem;
                        NameLocal.text = MakeButtonPipas[int.Parse(getId)].Name;
						PriceLocal.text = MakeButtonPipas [int.Parse (getId)].Cost;
						PriceLocal_Ouro.text = MakeButtonPipas [int.Parse (getId)].PriceOuro.ToString ();
						Colecao.sprite = MakeButtonPipas [int.Parse (getId)].ColecaoItem;
						Raridade.sprite = MakeButtonPipas [int.Parse (getId)].Raridade;
						Atributo_1.text = MakeButtonPipas [int.Parse (getId)].Peso_Armacao.ToString ();
						Atributo_2.text = MakeButtonPipas [int.Parse (getId)].Aceleracao.ToString ();
						// Every index except the chosen one has its PipaRenderer hidden, and also
						// its PipaRenderer_GameObject when one is assigned. For index 2 with
						// finish 'x', indexes 0, 1, 3 and up are hidden and
						// PipaRenderer_GameObject[2] is activated, while PipaRenderer[2] keeps its
						// previous active state.
						for (int i = 0; i < PipaRenderer.Length; i++) {
							if (i != int.Parse (getId)) {
								PipaRenderer [i].transform.gameObject.SetActive (false);
								// Null entries in PipaRenderer_GameObject are skipped when hiding.
								// The loop length comes from PipaRenderer, so
								// PipaRenderer_GameObject needs at least as many elements.
								if (PipaRenderer_GameObject [i] != null) {
									PipaRenderer_GameObject [i].transform.gameObject.SetActive (false);
								}
							} else if (i == int.Parse (getId)) {
								// The finish character, Id[2], chooses which of the two objects at
								// the chosen index is activated.
								if (finish == "-") {
									PipaRenderer [i].transform.gameObject.SetActive (true);
								} else if (finish == "x") {
									PipaRenderer_GameObject [i].transform.gameObject.SetActive (true);
								}
							}
						}
					}
					S_Confirmacao = Id;
				} else if (Categoria == "4") {
					Atributo_1_Descricao.text = "Peso da Rabiola: ";
					Atributo_2_Descricao.text = "Resistência: ";
					if (TipoItem == "0") {
						ImagemLocal.sprite = MakeButtonRabiolas [int.Parse (getId)].ImageItem;
						NameLocal.text = MakeButtonRabiolas [int.Parse (getId)].Name;
						PriceLocal.text = MakeButtonRabiolas [int.Parse (getId)].Cost;
						PriceLocal_Ouro.text = MakeButtonRabiolas [int.Parse (getId)].PriceOuro.ToString ();
						Colecao.sprite = MakeButtonRabiolas [int.Parse (getId)].ColecaoItem;
						Raridade.sprite = MakeButtonRabiolas [int.Parse (getId)].Raridade;
						Atributo_1.text = MakeButtonRabiolas [int.Parse (getId)].PesoRabiola.ToString ();
						Atributo_2.text = MakeButtonRabiolas [int.Parse (getId)].ResistenciaRabiola.ToString ();
					}
					// pintarRabiola and ChangeRabiola run outside the collection test. They use
					// MakeButtonRabiolas at this index whatever the collection digit is, and
					// ChangeRabiola receives the parsed index.
					inventoryAcess.pintarRabiola = MakeButtonRabiolas [int.Parse (getId)].ID;
					ChangeRabiola (int.Parse (getId));
					S_Confirmacao = Id;
				// MODELO DO CARRETEL
				} else if (Categoria == "5") {
					Atributo_1_Descricao.text = "Descarregar Linha: ";
					Atributo_2_Descricao.text = "Velocidade: +";
					// Reel models come in four groups matched to collections 0 to 3:
					// Modelos_Carreteis, Modelos_Carreteis_04, Modelos_Carreteis_Estlizados and
					// Modelos_Carreteis_Times. The chosen group shows only the entry at the index,
					// and the other three groups are hidden entirely. After a preview of
					// collection 0 to 3, at most one reel model is active across all groups.
					if (TipoItem == "0") {
						ImagemLocal.sprite = MakeButtonCarreteis_6 [int.Parse (getId)].ImageItem;
						NameLocal.text = MakeButtonCarreteis_6 [int.Parse (getId)].Name;
						PriceLocal.text = MakeButtonCarreteis_6 [int.Parse (getId)].Cost;
						PriceLocal_Ouro.text = MakeButtonCarreteis_6 [int.Parse (getId)].PriceOuro.ToString ();
						Colecao.sprite = MakeButtonCarreteis_6 [int.Parse (getId)].ColecaoItem;
						Raridade.sprite = MakeButtonCarreteis_6 [int.Parse (getId)].Raridade;
						Atributo_1.text = MakeButtonCarreteis_6 [int.Parse (getId)].CarretelDescarregar.ToString ();
						Atributo_2.text = MakeButtonCarreteis_6 [int.Parse (getId)].CarretelVelocidade.ToString ();
						// Shows index getId in this group and hides every other entry of the
						// group.
						for (int i = 0; i < Modelos_Carreteis.Length; i++) {
							if (i != int.Parse (getId)) {
								Modelos_Carreteis [i].transform.gameObject.SetActive (false);
							} else if (i == int.Parse (getId)) {
								Modelos_Carreteis [i].transform.gameObject.SetActive (true);
							}
						}
						for (int i = 0; i < Modelos_Carreteis_04.Length; i++) {
							Modelos_Carreteis_04 [i].transform.gameObject.SetActive (false);
						}
						for (int i = 0; i < Modelos_Carreteis_Estlizados.Length; i++) {
							Modelos_Carreteis_Estlizados [i].transform.gameObject.SetActive (false);
						}
						for (int i = 0; i < Modelos_Carreteis_Times.Length; i++) {
							Modelos_Carreteis_Times [i].transform.gameObject.SetActive (false);
						}
					} else if (TipoItem == "1") {
						// Collection 1 reads MakeButtonCarreteis_4 and shows a model from
						// Modelos_Carreteis_04. The index is relative to that group, so index 0
						// here is a different reel from index 0 in collection 0.
						ImagemLocal.sprite = MakeButtonCarreteis_4 [int.Parse (getId)].ImageItem;
						NameLocal.text = MakeButtonCarreteis_4 [int.Parse (getId)].Name;
						PriceLocal.text = MakeButtonCarreteis_4 [int.Parse (getId)].Cost;
						PriceLocal_Ouro.text = MakeButtonCarreteis_4 [int.Parse (getId)].PriceOuro.ToString ();
						Colecao.sprite = MakeButtonCarreteis_4 [int.Parse (getId)].ColecaoItem;
						Raridade.sprite = MakeButtonCarreteis_4 [int.Parse (getId)].Raridade;
						Atributo_1.text = MakeButtonCarreteis_4 [int.Parse (getId)].CarretelDescarregar.ToString ();
						Atributo_2.text = MakeButtonCarreteis_4 [int.Parse (getId)].CarretelVelocidade.ToString ();
						for (int i = 0; i < Modelos_Carreteis_04.Length; i++) {
							if (i != int.Parse (getId)) {
								Modelos_Carreteis_04 [i].transform.gameObject.SetActive (false);
							} else if (i == int.Parse (getId)) {
								Modelos_Carreteis_04 [i].transform.gameObject.SetActive (true);
							}
						}
						for (int i = 0; i < Modelos_Carreteis.Length; i++) {
							Modelos_Carreteis [i].transform.gameObject.SetActive (false);
						}
						for (int i = 0; i < Modelos_Carreteis_Estlizados.Length; i++) {
							Modelos_Carreteis_Estlizados [i].transform.gameObject.SetActive (false);
						}
						for (int i = 0; i < Modelos_Carreteis_Times.Length; i++) {
							Modelos_Carreteis_Times [i].transform.gameObject.SetActive (false);
						}
					}else if (TipoItem == "2") {
						// Collection 2 pairs MakeButtonCarreteis_Estilizados with
						// Modelos_Carreteis_Estlizados, both indexed by the same number.
						ImagemLocal.sprite = MakeButtonCarreteis_Estilizados [int.Parse (getId)].ImageItem;
						NameLocal.text = MakeButtonCarreteis_Estilizados [int.Parse (getId)].Name;
						PriceLocal.text = MakeButtonCarreteis_Estilizados [int.Parse (getId)].Cost;
						PriceLocal_Ouro.text = MakeButtonCarreteis_Estilizados [int.Parse (getId)].PriceOuro.ToString ();
						Colecao.sprite = MakeButtonCarreteis_Estilizados [int.Parse (getId)].ColecaoItem;
						Raridade.sprite = MakeButtonCarreteis_Estilizados [int.Parse (getId)].Raridade;
						Atributo_1.text = MakeButtonCarreteis_Estilizados [int.Parse (getId)].CarretelDescarregar.ToString ();
						Atributo_2.text = MakeButtonCarreteis_Estilizados [int.Parse (getId)].CarretelVelocidade.ToString ();
						for (int i = 0; i < Modelos_Carreteis_Estlizados.Length; i++) {
							if (i != int.Parse (getId)) {
								Modelos_Carreteis_Estlizados [i].transform.gameObject.SetActive (false);
							} else if (i == int.Parse (getId)) {
								Modelos_Carreteis_Estlizados [i].transform.gameObject.SetActive (true);
							}
						}
						for (int i = 0; i < Modelos_Carreteis_04.Length; i++) {
							Modelos_Carreteis_04 [i].transform.gameObject.SetActive (false);
						}
						for (int i = 0; i < Modelos_Carreteis.Length; i++) {
							Modelos_Carreteis [i].transform.gameObject.SetActive (false);
						}
						for (int i = 0; i < Modelos_Carreteis_Times.Length; i++) {
							Modelos_Carreteis_Times [i].transform.gameObject.SetActive (false);
						}
					}else if (TipoItem == "3") {
						// Collection 3 pairs MakeButtonCarreteis_Times with
						// Modelos_Carreteis_Times.
						ImagemLocal.sprite = MakeButtonCarreteis_Times [int.Parse (getId)].ImageItem;
						NameLocal.text = MakeButtonCarreteis_Times [int.Parse (getId)].Name;
						PriceLocal.text = MakeButtonCarreteis_Times [int.Parse (getId)].Cost;
						PriceLocal_Ouro.text = MakeButtonCarreteis_Times [int.Parse (getId)].PriceOuro.ToString ();
						Colecao.sprite = MakeButtonCarreteis_Times [int.Parse (getId)].ColecaoItem;
						Raridade.sprite = MakeButtonCarreteis_Times [int.Parse (getId)].Raridade;
						Atributo_1.text = MakeButtonCarreteis_Times [int.Parse (getId)].CarretelDescarregar.ToString ();
						Atributo_2.text = MakeButtonCarreteis_Times [int.Parse (getId)].CarretelVelocidade.ToString ();
						for (int i = 0; i < Modelos_Carreteis_Times.Length; i++) {
							if (i != int.Parse (getId)) {
								Modelos_Carreteis_Times [i].transform.gameObject.SetActive (false);
							} else if (i == int.Parse (getId)) {
								Modelos_Carreteis_Times [i].transform.gameObject.SetActive (true);
							}
						}
						for (int i = 0; i < Modelos_Carreteis_04.Length; i++) {
							Modelos_Carreteis_04 [i].transform.gameObject.SetActive (false);
						}
						for (int i = 0; i < Modelos_Carreteis.Length; i++) {
							Modelos_Carreteis [i].transform.gameObject.SetActive (false);
						}
						for (int i = 0; i < Modelos_Carreteis_Estlizados.Length; i++) {
							Modelos_Carreteis_Estlizados [i].transform.gameObject.SetActive (false);
						}
					}

					S_Confirmacao = Id;
				// ATRIBUTO DA LINHA
			} else if (Categoria == "6") {
					Atributo_1_Descricao.text = "Resistência: ";
					Atributo_2_Descricao.text = "Corte: +";
					// Category 6 has a single collection, 0; any other collection digit changes
					// only the captions and S_Confirmacao.
					if (TipoItem == "0") {
						ImagemLocal.sprite = MakeButtonLinhas_Atributos [int.Parse (getId)].ImageItem;
						NameLocal.text = MakeButtonLinhas_Atributos [int.Parse (getId)].Name;
						PriceLocal.text = MakeButtonLinhas_Atributos [int.Parse (getId)].Cost;
						PriceLocal_Ouro.text = MakeButtonLinhas_Atributos [int.Parse (getId)].PriceOuro.ToString ();
						Colecao.sprite = MakeButtonLinhas_Atributos [int.Parse (getId)].ColecaoItem;
						Raridade.sprite = MakeButtonLinhas_Atributos [int.Parse (getId)].Raridade;
						Atributo_1.text = MakeButtonLinhas_Atributos [int.Parse (getId)].ResistenciaLinha.ToString ();
						Atributo_2.text = MakeButtonLinhas_Atributos [int.Parse (getId)].Corte.ToString ();
						// Replaces the "_MainTex" texture of CarretelMaterial's material with the
						// MateriaisAtributosLinha entry at the index. Category 2 sets the color of
						// that same material, and setting one does not reset the other.
						CarretelMaterial.material.SetTexture ("_MainTex", MateriaisAtributosLinha [int.Parse (getId)]);
					}
					S_Confirmacao = Id;
			} else if (Categoria == "7") {
					Atributo_1_Descricao.text = "Cor ";
					Atributo_2_Descricao.text = "-- ";
					if (TipoItem == "0") {
						ImagemLocal.sprite = MakeButtonRabiolas_Colors [int.Parse (getId)].ImageItem;
						NameLocal.text = MakeButtonRabiolas_Colors [int.Parse (getId)].Name;
						PriceLocal.text = MakeButtonRabiolas_Colors [int.Parse (getId)].Cost;
						PriceLocal_Ouro.text = MakeButtonRabiolas_Colors [int.Parse (getId)].PriceOuro.ToString ();
						Colecao.sprite = MakeButtonRabiolas_Colors [int.Parse (getId)].ColecaoItem;
						Raridade.sprite = MakeButtonRabiolas_Colors [int.Parse (getId)].Raridade;
						// Tail colors have no numeric stats, so both value fields show "--".
						Atributo_1.text = "--";	
						Atributo_2.text = "--";
					}
					S_Confirmacao = Id;
			}else if (Categoria == "8") {
					Atributo_1_Descricao.text = "Peso: ";
					Atributo_2_Descricao.text = "Resistencia: +";
					// Category 8 has three collections, 0 to 2, each with its own catalog:
					// MakeButtonDetalhes, MakeButtonDetalhesTimes and MakeButtonDetalhesDocinhos.
					if (TipoItem == "0") {
						ImagemLocal.sprite = MakeButtonDetalhes [int.Parse (getId)].ImageItem;
						NameLocal.text = MakeButtonDetalhes [int.Parse (getId)].Name;
						PriceLocal.text = MakeButtonDetalhes [int.Parse (getId)].Cost;
						PriceLocal_Ouro.text = MakeButtonDetalhes [int.Parse (getId)].PriceOuro.ToString ();
						Colecao.sprite = MakeButtonDetalhes [int.Parse (getId)].ColecaoItem;
						Raridade.sprite = MakeButtonDetalhes [int.Parse (getId)].Raridade;
						Atributo_1.text = MakeButtonDetalhes [int.Parse (getId)].ResistenciaLinha.ToString ();
						Atributo_2.text = MakeButtonDetalhes [int.Parse (getId)].Corte.ToString ();
						// inventoryAcess.CurrentArray records which of the three catalogs the
						// index refers to. It is set before ChangeDetalhe is called with the same
						// value.
						inventoryAcess.CurrentArray = 0;
						ChangeDetalhe (inventoryAcess.CurrentArray, int.Parse (getId));
					}else if (TipoItem == "1") {
						ImagemLocal.sprite = MakeButtonDetalhesTimes [int.Parse (getId)].ImageItem;
						NameLocal.text = MakeButtonDetalhesTimes [int.Parse (getId)].Name;
						PriceLocal.text = MakeButtonDetalhesTimes [int.Parse (getId)].Cost;
						PriceLocal_Ouro.text = MakeButtonDetalhesTimes [int.Parse (getId)].PriceOuro.ToString ();
						Colecao.sprite = MakeButtonDetalhesTimes [int.Parse (getId)].ColecaoItem;
						Raridade.sprite = MakeButtonDetalhesTimes [int.Parse (getId)].Raridade;
						Atributo_1.text = MakeButtonDetalhesTimes [int.Parse (getId)].ResistenciaLinha.ToString ();
						Atributo_2.text = MakeButtonDetalhesTimes [int.Parse (getId)].Corte.ToString ();
						// Collection 1 selects CurrentArray 1 for the MakeButtonDetalhesTimes
						// entry.
						inventoryAcess.CurrentArray = 1;
						ChangeDetalhe (inventoryAcess.CurrentArray, int.Parse (getId));
					}else if (TipoItem == "2") {
						ImagemLocal.sprite = MakeButtonDetalhesDocinhos [int.Parse (getId)].ImageItem;
						NameLocal.text = MakeButtonDetalhesDocinhos [int.Parse (getId)].Name;
						PriceLocal.text = MakeButtonDetalhesDocinhos [int.Parse (getId)].Cost;
						PriceLocal_Ouro.text = MakeButtonDetalhesDocinhos [int.Parse (getId)].PriceOuro.ToString ();
						Colecao.sprite = MakeButtonDetalhesDocinhos [int.Parse (getId)].ColecaoItem;
						Raridade.sprite = MakeButtonDetalhesDocinhos [int.Parse (getId)].Raridade;
						Atributo_1.text = MakeButtonDetalhesDocinhos [int.Parse (getId)].ResistenciaLinha.ToString ();
						Atributo_2.text = MakeButtonDetalhesDocinhos [int.Parse (getId)].Corte.ToString ();
						// Collection 2 selects CurrentArray 2 for the MakeButtonDetalhesDocinhos
						// entry.
						inventoryAcess.CurrentArray = 2;
						ChangeDetalhe (inventoryAcess.CurrentArray, int.Parse (getId));
					}

					S_Confirmacao = Id;
				}
		}



		// COMPRANDO O PAPEL ---------------------------------------------------------------------------------

		// COMPRANDO PAPEL NORMAL
		if (Categoria == "1") {
				// Purchase path, still in the Loja scene, reached only when the suffix is
				// non-empty. Each collection follows the same outline: compare the balance, apply
				// the promotion rule where present, mark the item owned, subtract the price,
				// persist, show the success panel and maybe unlock an achievement. The details
				// differ from branch to branch, so check each one before changing another.
				if (TipoItem == "0" && getSave != string.Empty) {
                    // type selects the currency: 0 pays Price from Dinheiro, and 1 pays PriceOuro
                    // from Ouro. Any other value does nothing beyond the click sound already
                    // played.
                    if (type == 0)
                    {
                        // The test is inclusive, so a balance equal to the price is enough. Price
                        // 150 with Dinheiro 150 buys and leaves 0, while Dinheiro 149 fails. A
                        // failed balance check shows nothing: neither ComprouParabens nor Conecte
                        // is activated.
                        if (MakeButtonBuy[int.Parse(getId)].Price <= Dinheiro)
                        {
                            // Evaluated as !IsPromocao || (HasConnection() && IsPromocao), since
                            // && binds tighter than ||. A regular item passes without
                            // HasConnection being called. A promotional item passes only while
                            // HasConnection returns true; otherwise Conecte is shown and no money
                            // moves.
                            if (!MakeButtonBuy[int.Parse(getId)].IsPromocao || HasConnection() && MakeButtonBuy[int.Parse(getId)].IsPromocao)
                            {
                                // Owned state is a 1 at the item's index in the collection's buy
                                // list. It is set in memory first and then copied to PlayerPrefs
                                // below.
                                _PapelBuyList[int.Parse(getId)] = 1;
                                // Deducted before saving, so the stored "Dinheiro" value is the
                                // balance after the purchase.
                                Dinheiro -= MakeButtonBuy[int.Parse(getId)].Price;
                                for (int i = 0; i < _PapelBuyList.Length; i++)
                                {
                                    // The key joins the prefix with the parsed index, so index 7
                                    // is stored under "PapelPipa7"; the leading zero from the Id
                                    // is gone after parsing. Each iteration writes that same key
                                    // and value, and no other index is touched.
                                    PlayerPrefs.SetInt("PapelPipa" + int.Parse(getId), _PapelBuyList[int.Parse(getId)]);
                                }
                                // The money path stores the balance under "Dinheiro" and the gold
                                // path under "Ouro", so each currency keeps its own key.
                                PlayerPrefs.SetInt("Dinheiro", Dinheiro);
                                // Success feedback: ComprouParabens is activated and
                                // ItemDescription reads "Você comprou: " followed by the catalog
                                // entry's Name.
                                ComprouParabens.SetActive(true);
                                ItemDescription.text = "Você comprou: " + MakeButtonBuy[int.Parse(getId)].Name;
                                // The achievement is unlocked only when Social.localUser reports
                                // an authenticated user; otherwise the purchase stands without it.
                                // Categories 1 to 5 unlock their own achievement constants, and
                                // categories 6, 7 and 8 unlock none.
                                if (Social.localUser.authenticated)
                                {
                                    GoogleScript.UnlockAchievement(GoogleScript.achievement_Comprar_Papel);
                                }
                            }

                            else
                            {
								// Reached only for a promotional item while HasConnection is
								// false. The balance check has already passed, but nothing is
								// charged or marked owned.
								Conecte.SetActive (true);
                            }
                        }
                    }
                    else if (type == 1)
                    {
                        // The gold path mirrors the money path: it compares PriceOuro with Ouro,
                        // saves the new Ouro, and handles promotions the same way.
                        if (MakeButtonBuy[int.Parse(getId)].PriceOuro <= Ouro)
                        {
                            if (!MakeButtonBuy[int.Parse(getId)].IsPromocao || HasConnection() && MakeButtonBuy[int.Parse(getId)].IsPromocao)
                            {
                                _PapelBuyList[int.Parse(getId)] = 1;
                                Ouro -= MakeButtonBuy[int.Parse(getId)].PriceOuro;
                                for (int i = 0; i < _PapelBuyList.Length; i++)
                                {
                                    PlayerPrefs.SetInt("PapelPipa" + int.Parse(getId), _PapelBuyList[int.Parse(getId)]);
                                }
                                PlayerPrefs.SetInt("Ouro", Ouro);
                                ComprouParabens.SetActive(true);
                                ItemDescription.text = "Você comprou: " + MakeButtonBuy[int.Parse(getId)].Name;
                                if (Social.localUser.authenticated)
                                {
                                    GoogleScript.UnlockAchievement(GoogleScript.achievement_Comprar_Papel);
                                }
                            }
                            else
                            {
                                Conecte.SetActive(true);
                            }
                        }
                    }
                }
            // COMPRANDO PAPEL TIMES
             else if (TipoItem == "1" && getSave != string.Empty) {
                    // Collection 1 (MakeButtonBuyTimes) has no promotion test. An item here is
                    // sold whether or not IsPromocao is set or a connection exists, and Conecte is
                    // never shown.
                    if (type == 0)
                    {
                        if (MakeButtonBuyTimes[int.Parse(getId)].Price <= Dinheiro)
                        {
                            _PapelBuyListTimes[int.Parse(getId)] = 1;
                            Dinheiro -= MakeButtonBuyTimes[int.Parse(getId)].Price;
                            for (int i = 0; i < _PapelBuyListTimes.Length; i++)
                            {
                                // Keys here start with "PapelPipaTimes", so the same index in
                                // collection 0 and collection 1 is stored separately.
                                PlayerPrefs.SetInt("PapelPipaTimes" + int.Parse(getId), _PapelBuyListTimes[int.Parse(getId)]);
                            }
                            PlayerPrefs.SetInt("Dinheiro", Dinheiro);
                            ComprouParabens.SetActive(true);
                            ItemDescription.text = "Você comprou: " + MakeButtonBuyTimes[int.Parse(getId)].Name;
                            if (Social.localUser.authenticated)
                            {
                                GoogleScript.UnlockAchievement(GoogleScript.achievement_Comprar_Papel);
                            }
                        }
                    }
                    else if (type == 1)
                    {
                        if (MakeButtonBuyTimes[int.Parse(getId)].PriceOuro <= Ouro)
                        {
                            _PapelBuyListTimes[int.Parse(getId)] = 1;
                            Ouro -= MakeButtonBuyTimes[int.Parse(getId)].PriceOuro;
                            for (int i = 0; i < _PapelBuyListTimes.Length; i++)
                            {
                                PlayerPrefs.SetInt("PapelPipaTimes" + int.Parse(getId), _PapelBuyListTimes[int.Parse(getId)]);
                            }
                            PlayerPrefs.SetInt("Ouro", Ouro);
                            ComprouParabens.SetActive(true);
                            ItemDescription.text = "Você comprou: " + MakeButtonBuyTimes[int.Parse(getId)].Name;
                            if (Social.localUser.authenticated)
                            {
                                GoogleScript.UnlockAchievement(GoogleScript.achievement_Comprar_Papel);
                            }
                        }
                    }
                } else if (TipoItem == "2" && getSave != string.Empty) {
			// Collection 2 applies the promotion test and shows Conecte on both currencies. It
			// uses MakeButtonBuyColecaoRua, _PapelBuyListColecaoRua and keys prefixed
			// "PapelPipaColecaoRua".
			if (type == 0) {
				if (MakeButtonBuyColecaoRua [int.Parse (getId)].Price <= Dinheiro) {
                            if (!MakeButtonBuyColecaoRua[int.Parse(getId)].IsPromocao || HasConnection() && MakeButtonBuyColecaoRua[int.Parse(getId)].IsPromocao)
                            {
                                _PapelBuyListColecaoRua[int.Parse(getId)] = 1;
                                Dinheiro -= MakeButtonBuyColecaoRua[int.Parse(getId)].Price;
                                for (int i = 0; i < _PapelBuyListColecaoRua.Length; i++)
                                {
                                    PlayerPrefs.SetInt("PapelPipaColecaoRua" + int.Parse(getId), _PapelBuyListColecaoRua[int.Parse(getId)]);
                                }
                                PlayerPrefs.SetInt("Dinheiro", Dinheiro);
                                ComprouParabens.SetActive(true);
                                ItemDescription.text = "Você comprou: " + MakeButtonBuyColecaoRua[int.Parse(getId)].Name;
                                if (Social.localUser.authenticated)
                                {
                                    GoogleScript.UnlockAchievement(GoogleScript.achievement_Comprar_Papel);
                                }
                            }

                            else
                            {
								Conecte.SetActive (true);
                            }
                        }
            } else if (type == 1) {
				if (MakeButtonBuyColecaoRua [int.Parse (getId)].PriceOuro <= Ouro) {
                            if (!MakeButtonBuyColecaoRua[int.Parse(getId)].IsPromocao || HasConnection() && MakeButtonBuyColecaoRua[int.Parse(getId)].IsPromocao)
                            {
                                _PapelBuyListColecaoRua[int.Parse(getId)] = 1;
                                Ouro -= MakeButtonBuyColecaoRua[int.Parse(getId)].PriceOuro;
                                for (int i = 0; i < _PapelBuyListColecaoRua.Length; i++)
                                {
                                    PlayerPrefs.SetInt("PapelPipaColecaoRua" + int.Parse(getId), _PapelBuyListColecaoRua[int.Parse(getId)]);
                                }
                                PlayerPrefs.SetInt("Ouro", Ouro);
                                ComprouParabens.SetActive(true);
                                ItemDescription.text = "Você comprou: " + MakeButtonBuyColecaoRua[int.Parse(getId)].Name;
                                if (Social.localUser.authenticated)
                                {
                                    GoogleScript.UnlockAchievement(GoogleScript.achievement_Comprar_Papel);
                                }
                            }
                            else
                            {
                                Conecte.SetActive(true);
                            }
                        }
                    }
                } else if (TipoItem == "3" && getSave != string.Empty) {
			// Like collection 1, collection 3 (MakeButtonBuyColecaoHerois) has no promotion test
			// on either currency. Its keys are "PapelPipaColecaoHerois" plus the index.
			if (type == 0) {
				if (MakeButtonBuyColecaoHerois [int.Parse (getId)].Price <= Dinheiro) {
					_PapelBuyListColecaoHerois [int.Parse (getId)] = 1;
					Dinheiro -= MakeButtonBuyColecaoHerois [int.Parse (getId)].Price;
					for (int i = 0; i < _PapelBuyListColecaoHerois.Length; i++) {
						PlayerPrefs.SetInt ("PapelPipaColecaoHerois" + int.Parse (getId), _PapelBuyListColecaoHerois [int.Parse (getId)]);
					}
					PlayerPrefs.SetInt ("Dinheiro", Dinheiro);
					ComprouParabens.SetActive (true);
					ItemDescription.text = "Você comprou: " + MakeButtonBuyColecaoHerois [int.Parse (getId)].Name;
					if(Social.localUser.authenticated)
					{
						GoogleScript.UnlockAchievement (GoogleScript.achievement_Comprar_Papel);
					}
				}
			} else if (type == 1) {
				if (MakeButtonBuyColecaoHerois [int.Parse (getId)].PriceOuro <= Ouro) {
					_PapelBuyListColecaoHerois [int.Parse (getId)] = 1;
					Ouro -= MakeButtonBuyColecaoHerois [int.Parse (getId)].PriceOuro;
					for (int i = 0; i < _PapelBuyListColecaoHerois.Length; i++) {
						PlayerPrefs.SetInt ("PapelPipaColecaoHerois" + int.Parse (getId), _PapelBuyListColecaoHerois [int.Parse (getId)]);
					}
					PlayerPrefs.SetInt ("Ouro", Ouro);
					ComprouParabens.SetActive (true);
					ItemDescription.text = "Você comprou: " + MakeButtonBuyColecaoHerois [int.Parse (getId)].Name;
					if(Social.localUser.authenticated)
					{
						GoogleScript.UnlockAchievement (GoogleScript.achievement_Comprar_Papel);
					}
				}
			}
            }
            else if (TipoItem == "4" && getSave != string.Empty)
            {
                // Collection 4 uses MakeButtonBuyColecaoRandom1 with _PapelBuyListColecaoRandom1
                // and keys prefixed "PapelPipaColecaoRandom1". It shows Conecte on both
                // currencies.
                if (type == 0)
                {
                    if (MakeButtonBuyColecaoRandom1[int.Parse(getId)].Price <= Dinheiro)
                    {
                        if (!MakeButtonBuyColecaoRandom1[int.Parse(getId)].IsPromocao || HasConnection() && MakeButtonBuyColecaoRandom1[int.Parse(getId)].IsPromocao)
                        {
                            _PapelBuyListColecaoRandom1[int.Parse(getId)] = 1;
                            Dinheiro -= MakeButtonBuyColecaoRandom1[int.Parse(getId)].Price;
                            for (int i = 0; i < _PapelBuyListColecaoRandom1.Length; i++)
                            {
                                PlayerPrefs.SetInt("PapelPipaColecaoRandom1" + int.Parse(getId), _PapelBuyListColecaoRandom1[int.Parse(getId)]);
                            }
                            PlayerPrefs.SetInt("Dinheiro", Dinheiro);
                            ComprouParabens.SetActive(true);
                            ItemDescription.text = "Você comprou: " + MakeButtonBuyColecaoRandom1[int.Parse(getId)].Name;
                            if (Social.localUser.authenticated)
                            {
                                GoogleScript.UnlockAchievement(GoogleScript.achievement_Comprar_Papel);
                            }
                        }

                        else
                        {
                            Conecte.SetActive(true);
                        }
                    }
                }
                else if (type == 1)
                {
                    if (MakeButtonBuyColecaoRandom1[int.Parse(getId)].PriceOuro <= Ouro)
                    {
                        if (!MakeButtonBuyColecaoRandom1[int.Parse(getId)].IsPromocao || HasConnection() && MakeButtonBuyColecaoRandom1[int.Parse(getId)].IsPromocao)
                        {
                            _PapelBuyListColecaoRandom1[int.Parse(getId)] = 1;
                            Ouro -= MakeButtonBuyColecaoRandom1[int.Parse(getId)].PriceOuro;
                            for (int i = 0; i < _PapelBuyListColecaoRandom1.Length; i++)
                            {
                                PlayerPrefs.SetInt("PapelPipaColecaoRandom1" + int.Parse(getId), _PapelBuyListColecaoRandom1[int.Parse(getId)]);
                            }
                            PlayerPrefs.SetInt("Ouro", Ouro);
                            ComprouParabens.SetActive(true);
                            ItemDescription.text = "Você comprou: " + MakeButtonBuyColecaoRandom1[int.Parse(getId)].Name;
                            if (Social.localUser.authenticated)
                            {
                                GoogleScript.UnlockAchievement(GoogleScript.achievement_Comprar_Papel);
                            }
                        }

                        else
                        {
                            Conecte.SetActive(true);
                        }
                    }
                }
			} else if (TipoItem == "5" && getSave != string.Empty) {
				// In collection 5 the Dinheiro path has the promotion test but no else branch, so
				// a promotional item bought while offline produces no feedback there. The Ouro
				// path shows Conecte in the same case.
				if (type == 0) {
					if (MakeButtonBuyMosaico [int.Parse (getId)].Price <= Dinheiro) {
						if (!MakeButtonBuyMosaico [int.Parse (getId)].IsPromocao || HasConnection() && MakeButtonBuyMosaico [int.Parse (getId)].IsPromocao) {
							_PapelBuyListColecaoMosaico [int.Parse (getId)] = 1;
							Dinheiro -= MakeButtonBuyMosaico [int.Parse (getId)].Price;
							for (int i = 0; i < _PapelBuyListColecaoMosaico.Length; i++) {
								// This key prefix is "_PapelBuyListColecaoMosaico", the array's
								// own name, not the "PapelPipa…" form the other paper collections
								// use. Code that reads this flag back has to use the same string.
								PlayerPrefs.SetInt ("_PapelBuyListColecaoMosaico" + int.Parse (getId), _PapelBuyListColecaoMosaico [int.Parse (getId)]);
							}
							PlayerPrefs.SetInt ("Dinheiro", Dinheiro);
							ComprouParabens.SetActive (true);
							ItemDescription.text = "Você comprou: " + MakeButtonBuyMosaico [int.Parse (getId)].Name;
							if(Social.localUser.authenticated)
							{
								GoogleScript.UnlockAchievement (GoogleScript.achievement_Comprar_Papel);
							}

						}

					}
				} else if (type == 1) {
					if (MakeButtonBuyMosaico [int.Parse (getId)].PriceOuro <= Ouro) {
						if (!MakeButtonBuyMosaico [int.Parse (getId)].IsPromocao || HasConnection() && MakeButtonBuyMosaico [int.Parse (getId)].IsPromocao) {
							_PapelBuyListColecaoMosaico [int.Parse (getId)] = 1;
							Ouro -= MakeButtonBuyMosaico [int.Parse (getId)].PriceOuro;
							for (int i = 0; i < _PapelBuyListColecaoMosaico.Length; i++) {
								PlayerPrefs.SetInt ("_PapelBuyListColecaoMosaico" + int.Parse (getId), _PapelBuyListColecaoMosaico [int.Parse (getId)]);
							}
							PlayerPrefs.SetInt ("Ouro", Ouro);
							ComprouParabens.SetActive (true);
							ItemDescription.text = "Você comprou: " + MakeButtonBuyMosaico [int.Parse (getId)].Name;
							if(Social.localUser.authenticated)
							{
								GoogleScript.UnlockAchievement (GoogleScript.achievement_Comprar_Papel);
							}
						} else {
							Conecte.SetActive (true);
						}
					}
				}
                } else if (TipoItem == "6" && getSave != string.Empty) {
			// Collections 6 to 9 (the Random2, Cores, Natal and Elemental catalogs) each apply the
			// promotion test and show Conecte on both currencies. They differ only in their arrays
			// and in key prefixes such as "PapelPipaColecaoRandom2".
			if (type == 0) {
				if (MakeButtonBuyColecaoRandom2 [int.Parse (getId)].Price <= Dinheiro) {
							if (!MakeButtonBuyColecaoRandom2[int.Parse(getId)].IsPromocao || HasConnection() && MakeButtonBuyColecaoRandom2[int.Parse(getId)].IsPromocao)
							{
                                _PapelBuyListColecaoRandom2[int.Parse(getId)] = 1;
								Dinheiro -= MakeButtonBuyColecaoRandom2 [int.Parse (getId)].Price;
								for (int i = 0; i < _PapelBuyListColecaoRandom2.Length; i++) {
									PlayerPrefs.SetInt ("PapelPipaColecaoRandom2" + int.Parse (getId), _PapelBuyListColecaoRandom2 [int.Parse (getId)]);
								}
								PlayerPrefs.SetInt ("Dinheiro", Dinheiro);
								ComprouParabens.SetActive (true);
								ItemDescription.text = "Você comprou: " + MakeButtonBuyColecaoRandom2 [int.Parse (getId)].Name;
								if(Social.localUser.authenticated)
								{
									GoogleScript.UnlockAchievement (GoogleScript.achievement_Comprar_Papel);
								}
							} else {
								Conecte.SetActive (true);
							}
						}
			} else if (type == 1) {
				if (MakeButtonBuyColecaoRandom2 [int.Parse (getId)].PriceOuro <= Ouro) {
                            if (!MakeButtonBuyColecaoRandom2[int.Parse(getId)].IsPromocao || HasConnection() && MakeButtonBuyColecaoRandom2[int.Parse(getId)].IsPromocao)
                            {
                                _PapelBuyListColecaoRandom2[int.Parse(getId)] = 1;
								Ouro -= MakeButtonBuyColecaoRandom2 [int.Parse (getId)].PriceOuro;
								for (int i = 0; i < _PapelBuyListColecaoRandom2.Length; i++) {
									PlayerPrefs.SetInt ("PapelPipaColecaoRandom2" + int.Parse (getId), _PapelBuyListColecaoRandom2 [int.Parse (getId)]);
								}
								PlayerPrefs.SetInt ("Ouro", Ouro);
								ComprouParabens.SetActive (true);
								ItemDescription.text = "Você comprou: " + MakeButtonBuyColecaoRandom2 [int.Parse (getId)].Name;
								if(Social.localUser.authenticated)
								{
									GoogleScript.UnlockAchievement (GoogleScript.achievement_Comprar_Papel);
								}
							} else {
								Conecte.SetActive (true);
							}
						}
			} 
				// CORES
                } else if (TipoItem == "7" && getSave != string.Empty) {
			if (type == 0) {
				if (MakeButtonBuyColecaoCores [int.Parse (getId)].Price <= Dinheiro) {
							if (!MakeButtonBuyColecaoCores[int.Parse(getId)].IsPromocao || HasConnection() && MakeButtonBuyColecaoCores[int.Parse(getId)].IsPromocao)
							{
                                // Collection 7 marks _PapelBuyListColecaoCores and saves under
                                // "PapelPipaColecaoCores" plus the index.
                                _PapelBuyListColecaoCores[int.Parse(getId)] = 1;
								Dinheiro -= MakeButtonBuyColecaoCores [int.Parse (getId)].Price;
								for (int i = 0; i < _PapelBuyListColecaoCores.Length; i++) {
									PlayerPrefs.SetInt ("PapelPipaColecaoCores" + int.Parse (getId), _PapelBuyListColecaoCores [int.Parse (getId)]);
								}
								PlayerPrefs.SetInt ("Dinheiro", Dinheiro);
								ComprouParabens.SetActive (true);
								ItemDescription.text = "Você comprou: " + MakeButtonBuyColecaoCores [int.Parse (getId)].Name;
								if(Social.localUser.authenticated)
								{
									GoogleScript.UnlockAchievement (GoogleScript.achievement_Comprar_Papel);
								}
							} else {
								Conecte.SetActive (true);
							}
						}
			} else if (type == 1) {
				if (MakeButtonBuyColecaoCores [int.Parse (getId)].PriceOuro <= Ouro) {
							if (!MakeButtonBuyColecaoCores[int.Parse(getId)].IsPromocao || HasConnection() && MakeButtonBuyColecaoCores[int.Parse(getId)].IsPromocao)
							{
                                _PapelBuyListColecaoCores[int.Parse(getId)] = 1;
								Ouro -= MakeButtonBuyColecaoCores [int.Parse (getId)].PriceOuro;
								for (int i = 0; i < _PapelBuyListColecaoCores.Length; i++) {
									PlayerPrefs.SetInt ("PapelPipaColecaoCores" + int.Parse (getId), _PapelBuyListColecaoCores [int.Parse (getId)]);
								}
								PlayerPrefs.SetInt ("Ouro", Ouro);
								ComprouParabens.SetActive (true);
								ItemDescription.text = "Você comprou: " + MakeButtonBuyColecaoCores [int.Parse (getId)].Name;
								if(Social.localUser.authenticated)
								{
									GoogleScript.UnlockAchievement (GoogleScript.achievement_Comprar_Papel);
								}
							} else {
								Conecte.SetActive (true);
							}
						}
                    }
                }
                   // Natal
                  else if (TipoItem == "8" && getSave != string.Empty)
                  {
                      if (type == 0)
                      {
                          if (MakeButtonBuyNatal[int.Parse(getId)].Price <= Dinheiro)
                          {
                              if (!MakeButtonBuyNatal[int.Parse(getId)].IsPromocao || HasConnection() && MakeButtonBuyNatal[int.Parse(getId)].IsPromocao)
                              {
                                  _PapelBuyListColecaoNatal[int.Parse(getId)] = 1;
                                  Dinheiro -= MakeButtonBuyNatal[int.Parse(getId)].Price;
                                  for (int i = 0; i < _PapelBuyListColecaoNatal.Length; i++)
                                  {
                                      // Natal flags are stored as "PapelPipaColecaoNatal" plus the
                                      // index; index 3 becomes "PapelPipaColecaoNatal3".
                                      PlayerPrefs.SetInt("PapelPipaColecaoNatal" + int.Parse(getId), _PapelBuyListColecaoNatal[int.Parse(getId)]);
                                  }
                                  PlayerPrefs.SetInt("Dinheiro", Dinheiro);
                                  ComprouParabens.SetActive(true);
                                  ItemDescription.text = "Você comprou: " + MakeButtonBuyNatal[int.Parse(getId)].Name;
                                  if (Social.localUser.authenticated)
                                  {
                                      GoogleScript.UnlockAchievement(GoogleScript.achievement_Comprar_Papel);
                                  }
                              }
                              else
                              {
                                  Conecte.SetActive(true);
                              }
                          }
                      }
                      else if (type == 1)
                      {
                          if (MakeButtonBuyNatal[int.Parse(getId)].PriceOuro <= Ouro)
                          {
                              if (!MakeButtonBuyNatal[int.Parse(getId)].IsPromocao || HasConnection() && MakeButtonBuyNatal[int.Parse(getId)].IsPromocao)
                              {
                                  _PapelBuyListColecaoNatal[int.Parse(getId)] = 1;
                                  Ouro -= MakeButtonBuyNatal[int.Parse(getId)].PriceOuro;
                                  for (int i = 0; i < _PapelBuyListColecaoNatal.Length; i++)
                                  {
                                      PlayerPrefs.SetInt("PapelPipaColecaoNatal" + int.Parse(getId), _PapelBuyListColecaoNatal[int.Parse(getId)]);
                                  }
                                  PlayerPrefs.SetInt("Ouro", Ouro);
                                  ComprouParabens.SetActive(true);
                                  ItemDescription.text = "Você comprou: " + MakeButtonBuyNatal[int.Parse(getId)].Name;
                                  if (Social.localUser.authenticated)
                                  {
                                      GoogleScript.UnlockAchievement(GoogleScript.achievement_Comprar_Papel);
                                  }
                              }
                              else
                              {
                                  Conecte.SetActive(true);
                              }
                          }
                      }
                  } else if (TipoItem == "9" && getSave != string.Empty) {
					if (type == 0) {
						if (MakeButtonBuyElemental [int.Parse (getId)].Price <= Dinheiro) {
							if (!MakeButtonBuyElemental [int.Parse (getId)].IsPromocao || HasConnection() && MakeButtonBuyElemental [int.Parse (getId)].IsPromocao) {
								// Collection 9 marks _PapelBuyListColecaoElemental and saves under
								// "PapelPipaColecaoElemental" plus the index.
								_PapelBuyListColecaoElemental [int.Parse (getId)] = 1;
								Dinheiro -= MakeButtonBuyElemental [int.Parse (getId)].Price;
								for (int i = 0; i < _PapelBuyListColecaoElemental.Length; i++) {
									PlayerPrefs.SetInt ("PapelPipaColecaoElemental" + int.Parse (getId), _PapelBuyListColecaoElemental [int.Parse (getId)]);
								}
								PlayerPrefs.SetInt ("Dinheiro", Dinheiro);
								ComprouParabens.SetActive (true);
								ItemDescription.text = "Você comprou: " + MakeButtonBuyElemental [int.Parse (getId)].Name;
								if(Social.localUser.authenticated)
								{
									GoogleScript.UnlockAchievement (GoogleScript.achievement_Comprar_Papel);
								}
							} else {
								Conecte.SetActive (true);
							}
						}
					} else if (type == 1) {
						if (MakeButtonBuyElemental [int.Parse (getId)].PriceOuro <= Ouro) {
							if (!MakeButtonBuyElemental [int.Parse (getId)].IsPromocao || HasConnection() && MakeButtonBuyElemental [int.Parse (getId)].IsPromocao) {
								_PapelBuyListColecaoElemental [int.Parse (getId)] = 1;
								Ouro -= MakeButtonBuyElemental [int.Parse (getId)].PriceOuro;
								for (int i = 0; i < _PapelBuyListColecaoElemental.Length; i++) {
									PlayerPrefs.SetInt ("PapelPipaColecaoElemental" + int.Parse (getId), _PapelBuyListColecaoElemental [int.Parse (getId)]);
								}
								PlayerPrefs.SetInt ("Ouro", Ouro);
								ComprouParabens.SetActive (true);
								ItemDescription.text = "Você comprou: " + MakeButtonBuyElemental [int.Parse (getId)].Name;
								if(Social.localUser.authenticated)
								{
									GoogleScript.UnlockAchievement (GoogleScript.achievement_Comprar_Papel);
								}
							} else {
								Conecte.SetActive (true);
							}
						}
					}
				}
            // Comprar Linha
            } else if (Categoria == "2") {
				// NORMAL
				if (TipoItem == "0" && getSave != string.Empty) {
					
					// Category 2 has a single collection, 0, and a suffixed Id with another
					// collection digit does nothing here. The Dinheiro path gives no feedback for
					// an offline promotional item, while the Ouro path shows Conecte.
					if (type == 0) {
						if (MakeButtonLinhas [int.Parse (getId)].Price <= Dinheiro) {
							if (!MakeButtonLinhas [int.Parse (getId)].IsPromocao || HasConnection() && MakeButtonLinhas [int.Parse (getId)].IsPromocao) {
								_LinhaBuyList [int.Parse (getId)] = 1;
								Dinheiro -= MakeButtonLinhas [int.Parse (getId)].Price;
								for (int i = 0; i < _LinhaBuyList.Length; i++) {
									// Stored as "Linha" plus the index, for example "Linha4".
									PlayerPrefs.SetInt ("Linha" + int.Parse (getId), _LinhaBuyList [int.Parse (getId)]);
								}
								PlayerPrefs.SetInt ("Dinheiro", Dinheiro);
								ComprouParabens.SetActive (true);
								ItemDescription.text = "Você comprou: " + MakeButtonLinhas [int.Parse (getId)].Name;
								if(Social.localUser.authenticated)
								{
									GoogleScript.UnlockAchievement (GoogleScript.achievement_Comprar_Linha);
								}
							}
						}
					} else if (type == 1) {
						if (MakeButtonLinhas [int.Parse (getId)].PriceOuro <= Ouro) {
							if (!MakeButtonLinhas [int.Parse (getId)].IsPromocao || HasConnection() && MakeButtonLinhas [int.Parse (getId)].IsPromocao) {
								_LinhaBuyList [int.Parse (getId)] = 1;
								Ouro -= MakeButtonLinhas [int.Parse (getId)].PriceOuro;
								for (int i = 0; i < _LinhaBuyList.Length; i++) {
									PlayerPrefs.SetInt ("Linha" + int.Parse (getId), _LinhaBuyList [int.Parse (getId)]);
								}
								PlayerPrefs.SetInt ("Ouro", Ouro);
								ComprouParabens.SetActive (true);
								ItemDescription.text = "Você comprou: " + MakeButtonLinhas [int.Parse (getId)].Name;
								if(Social.localUser.authenticated)
								{
									GoogleScript.UnlockAchievement (GoogleScript.achievement_Comprar_Linha);
								}
							} else {
								Conecte.SetActive (true);
							}
						}
					}
				}

			// Comprar Pipa
			} else if (Categoria == "3") {
				// Category 3 buys from MakeButtonPipas into _PipaBuyList with no promotion test on
				// either currency. Keys are "Pipa" plus the index.
				if (TipoItem == "0" && getSave != string.Empty) {
					if (type == 0) {
						if (MakeButtonPipas [int.Parse (getId)].Price <= Dinheiro) {
							_PipaBuyList [int.Parse (getId)] = 1;
							Dinheiro -= MakeButtonPipas [int.Parse (getId)].Price;
							for (int i = 0; i < _PipaBuyList.Length; i++) {
								PlayerPrefs.SetInt ("Pipa" + int.Parse (getId), _PipaBuyList [int.Parse (getId)]);
							}
							PlayerPrefs.SetInt ("Dinheiro", Dinheiro);
							ComprouParabens.SetActive (true);
							ItemDescription.text = "Você comprou: " + MakeButtonPipas [int.Parse (getId)].Name;
							if(Social.localUser.authenticated)
							{
								GoogleScript.UnlockAchievement (GoogleScript.achievement_Comprar_Pipa);
							}
						}
					} else if (type == 1) {
						if (MakeButtonPipas [int.Parse (getId)].PriceOuro <= Ouro) {
							_PipaBuyList [int.Parse (getId)] = 1;
							Ouro -= MakeButtonPipas [int.Parse (getId)].PriceOuro;
							for (int i = 0; i < _PipaBuyList.Length; i++) {
								PlayerPrefs.SetInt ("Pipa" + int.Parse (getId), _PipaBuyList [int.Parse (getId)]);
							}
							PlayerPrefs.SetInt ("Ouro", Ouro);
							ComprouParabens.SetActive (true);
							ItemDescription.text = "Você comprou: " + MakeButtonPipas [int.Parse (getId)].Name;
							if(Social.localUser.authenticated)
							{
								GoogleScript.UnlockAchievement (GoogleScript.achievement_Comprar_Pipa);
							}
						}
					}
				}

			// Comprar Rabiola
			} else if (Categoria == "4") {
				// Category 4 buys into _RabiolaBuyList, applying the promotion test and showing
				// Conecte on both currencies. Keys are "Rabiola" plus the index.
				if (TipoItem == "0" && getSave != string.Empty) {
					if (type == 0) {
						if (MakeButtonRabiolas [int.Parse (getId)].Price <= Dinheiro) {
							if (!MakeButtonRabiolas [int.Parse (getId)].IsPromocao || HasConnection() && MakeButtonRabiolas [int.Parse (getId)].IsPromocao) {
								_RabiolaBuyList [int.Parse (getId)] = 1;
								Dinheiro -= MakeButtonRabiolas [int.Parse (getId)].Price;
								for (int i = 0; i < _RabiolaBuyList.Length; i++) {
									PlayerPrefs.SetInt ("Rabiola" + int.Parse (getId), _RabiolaBuyList [int.Parse (getId)]);
								}
								PlayerPrefs.SetInt ("Dinheiro", Dinheiro);
								ComprouParabens.SetActive (true);
								ItemDescription.text = "Você comprou: " + MakeButtonRabiolas [int.Parse (getId)].Name;
								if(Social.localUser.authenticated)
								{
									GoogleScript.UnlockAchievement (GoogleScript.achievement_Comprar_Rabiola);
								}
							} else {
								Conecte.SetActive (true);
							}
						}
					} else if (type == 1) {
						if (MakeButtonRabiolas [int.Parse (getId)].PriceOuro <= Ouro) {
							if (!MakeButtonRabiolas [int.Parse (getId)].IsPromocao || HasConnection() && MakeButtonRabiolas [int.Parse (getId)].IsPromocao) {
								_RabiolaBuyList [int.Parse (getId)] = 1;
								Ouro -= MakeButtonRabiolas [int.Parse (getId)].PriceOuro;
								for (int i = 0; i < _RabiolaBuyList.Length; i++) {
									PlayerPrefs.SetInt ("Rabiola" + int.Parse (getId), _RabiolaBuyList [int.Parse (getId)]);
								}
								PlayerPrefs.SetInt ("Ouro", Ouro);
								ComprouParabens.SetActive (true);
								ItemDescription.text = "Você comprou: " + MakeButtonRabiolas [int.Parse (getId)].Name;
								if(Social.localUser.authenticated)
								{
									GoogleScript.UnlockAchievement (GoogleScript.achievement_Comprar_Rabiola);
								}
							} else {
								Conecte.SetActive (true);
							}
						}
					}
				}


			// Comprar carretel
			} else if (Categoria == "5") {
				// Reels are split into four collections, each with its own buy list and key
				// prefix: "Carretel", "Carretel_04", "Carretel_Estilizado" and "Carretel_Time".
				// The connection and promotion rules differ between them and between currencies.
				if (TipoItem == "0" && getSave != string.Empty) {
					if (type == 0) {
						if (MakeButtonCarreteis_6 [int.Parse (getId)].Price <= Dinheiro) {
							// Paying Dinheiro for a collection 0 reel uses the usual promotion
							// test, in which regular items need no connection.
							if (!MakeButtonCarreteis_6 [int.Parse (getId)].IsPromocao || HasConnection() && MakeButtonCarreteis_6 [int.Parse (getId)].IsPromocao) {
								_CarretelBuyList [int.Parse (getId)] = 1;
								Dinheiro -= MakeButtonCarreteis_6 [int.Parse (getId)].Price;
								for (int i = 0; i < _CarretelBuyList.Length; i++) {
									PlayerPrefs.SetInt ("Carretel" + int.Parse (getId), _CarretelBuyList [int.Parse (getId)]);
								}
								PlayerPrefs.SetInt ("Dinheiro", Dinheiro);
								ComprouParabens.SetActive (true);
								ItemDescription.text = "Você comprou: " + MakeButtonCarreteis_6 [int.Parse (getId)].Name;
								if(Social.localUser.authenticated)
								{
									GoogleScript.UnlockAchievement (GoogleScript.achievement_Comprar_Carretel);
								}
							} else {
								Conecte.SetActive (true);
							}
						}
					} else if (type == 1) {
						if (MakeButtonCarreteis_6 [int.Parse (getId)].PriceOuro <= Ouro) {
							// Paying Ouro here requires HasConnection to be true whatever
							// IsPromocao is. The two halves differ only in the promotion flag, so
							// together they reduce to HasConnection(). That call runs a second
							// time whenever the first half is false. Offline, Conecte is shown.
							if (HasConnection() && !MakeButtonCarreteis_6 [int.Parse (getId)].IsPromocao || HasConnection() && MakeButtonCarreteis_6 [int.Parse (getId)].IsPromocao) {
								_CarretelBuyList [int.Parse (getId)] = 1;
								Ouro -= MakeButtonCarreteis_6 [int.Parse (getId)].PriceOuro;
								for (int i = 0; i < _CarretelBuyList.Length; i++) {
									PlayerPrefs.SetInt ("Carretel" + int.Parse (getId), _CarretelBuyList [int.Parse (getId)]);
								}
								PlayerPrefs.SetInt ("Ouro", Ouro);
								ComprouParabens.SetActive (true);
								ItemDescription.text = "Você comprou: " + MakeButtonCarreteis_6 [int.Parse (getId)].Name;
								if(Social.localUser.authenticated)
								{
									GoogleScript.UnlockAchievement (GoogleScript.achievement_Comprar_Carretel);
								}
							} else {
								Conecte.SetActive (true);
							}
						}
					}
				}else if (TipoItem == "1" && getSave != string.Empty) {
					if (type == 0) {
						if (MakeButtonCarreteis_4 [int.Parse (getId)].Price <= Dinheiro) {
							// Collection 1 (MakeButtonCarreteis_4) uses the same
							// connection-required form on both currencies. No reel of this
							// collection can be bought while HasConnection returns false.
							if (HasConnection() && !MakeButtonCarreteis_4 [int.Parse (getId)].IsPromocao || HasConnection() && MakeButtonCarreteis_4 [int.Parse (getId)].IsPromocao) {
								_CarretelBuyList_04 [int.Parse (getId)] = 1;
								Dinheiro -= MakeButtonCarreteis_4 [int.Parse (getId)].Price;
								for (int i = 0; i < _CarretelBuyList_04.Length; i++) {
									PlayerPrefs.SetInt ("Carretel_04" + int.Parse (getId), _CarretelBuyList_04 [int.Parse (getId)]);
								}
								PlayerPrefs.SetInt ("Dinheiro", Dinheiro);
								ComprouParabens.SetActive (true);
								ItemDescription.text = "Você comprou: " + MakeButtonCarreteis_4 [int.Parse (getId)].Name;
								if(Social.localUser.authenticated)
								{
									GoogleScript.UnlockAchievement (GoogleScript.achievement_Comprar_Carretel);
								}
							} else {
								Conecte.SetActive (true);
							}
						}
					} else if (type == 1) {
						if (MakeButtonCarreteis_4 [int.Parse (getId)].PriceOuro <= Ouro) {
							if (HasConnection() && !MakeButtonCarreteis_4 [int.Parse (getId)].IsPromocao || HasConnection() && MakeButtonCarreteis_4 [int.Parse (getId)].IsPromocao) {
								_CarretelBuyList_04 [int.Parse (getId)] = 1;
								Ouro -= MakeButtonCarreteis_4 [int.Parse (getId)].PriceOuro;
								for (int i = 0; i < _CarretelBuyList_04.Length; i++) {
									PlayerPrefs.SetInt ("Carretel_04" + int.Parse (getId), _CarretelBuyList_04 [int.Parse (getId)]);
								}
								PlayerPrefs.SetInt ("Ouro", Ouro);
								ComprouParabens.SetActive (true);
								ItemDescription.text = "Você comprou: " + MakeButtonCarreteis_4 [int.Parse (getId)].Name;
								if(Social.localUser.authenticated)
								{
									GoogleScript.UnlockAchievement (GoogleScript.achievement_Comprar_Carretel);
								}
							} else {
								Conecte.SetActive (true);
							}

						}
					}
				} else if (TipoItem == "2" && getSave != string.Empty) {
						// Collections 2 and 3 of category 5 skip the connection and promotion
						// checks entirely and never show Conecte.
						if (type == 0) {
							if (MakeButtonCarreteis_Estilizados [int.Parse (getId)].Price <= Dinheiro) {
								_CarretelBuyList_Estilizado [int.Parse (getId)] = 1;
								Dinheiro -= MakeButtonCarreteis_Estilizados [int.Parse (getId)].Price;
								for (int i = 0; i < _CarretelBuyList_Estilizado.Length; i++) {
									PlayerPrefs.SetInt ("Carretel_Estilizado" + int.Parse (getId), _CarretelBuyList_Estilizado [int.Parse (getId)]);
								}
								PlayerPrefs.SetInt ("Dinheiro", Dinheiro);
								ComprouParabens.SetActive (true);
								ItemDescription.text = "Você comprou: " + MakeButtonCarreteis_Estilizados [int.Parse (getId)].Name;
								if(Social.localUser.authenticated)
								{
									GoogleScript.UnlockAchievement (GoogleScript.achievement_Comprar_Carretel);
								}
							}
						} else if (type == 1) {
							if (MakeButtonCarreteis_Estilizados [int.Parse (getId)].PriceOuro <= Ouro) {

								_CarretelBuyList_Estilizado [int.Parse (getId)] = 1;
								Ouro -= MakeButtonCarreteis_Estilizados [int.Parse (getId)].PriceOuro;
								for (int i = 0; i < _CarretelBuyList_Estilizado.Length; i++) {
									PlayerPrefs.SetInt ("Carretel_Estilizado" + int.Parse (getId), _CarretelBuyList_Estilizado [int.Parse (getId)]);
								}
								PlayerPrefs.SetInt ("Ouro", Ouro);
								ComprouParabens.SetActive (true);
								ItemDescription.text = "Você comprou: " + MakeButtonCarreteis_Estilizados [int.Parse (getId)].Name;
								if(Social.localUser.authenticated)
								{
									GoogleScript.UnlockAchievement (GoogleScript.achievement_Comprar_Carretel);
								}
							}


						}
					} else if (TipoItem == "3" && getSave != string.Empty) {
						if (type == 0) {
							if (MakeButtonCarreteis_Times [int.Parse (getId)].Price <= Dinheiro) {
								_CarretelBuyList_Times [int.Parse (getId)] = 1;
								Dinheiro -= MakeButtonCarreteis_Times [int.Parse (getId)].Price;
								for (int i = 0; i < _CarretelBuyList_Times.Length; i++) {
									// The key is "Carretel_Time" plus the index, while the array
									// is _CarretelBuyList_Times.
									PlayerPrefs.SetInt ("Carretel_Time" + int.Parse (getId), _CarretelBuyList_Times [int.Parse (getId)]);
								}
								PlayerPrefs.SetInt ("Dinheiro", Dinheiro);
								ComprouParabens.SetActive (true);
								ItemDescription.text = "Você comprou: " + MakeButtonCarreteis_Times [int.Parse (getId)].Name;
								if(Social.localUser.authenticated)
								{
									GoogleScript.UnlockAchievement (GoogleScript.achievement_Comprar_Carretel);
								}
							}
						} else if (type == 1) {
							if (MakeButtonCarreteis_Times [int.Parse (getId)].PriceOuro <= Ouro) {

								_CarretelBuyList_Times [int.Parse (getId)] = 1;
								Ouro -= MakeButtonCarreteis_Times [int.Parse (getId)].PriceOuro;
								for (int i = 0; i < _CarretelBuyList_Times.Length; i++) {
									PlayerPrefs.SetInt ("Carretel_Time" + int.Parse (getId), _CarretelBuyList_Times [int.Parse (getId)]);
								}
								PlayerPrefs.SetInt ("Ouro", Ouro);
								ComprouParabens.SetActive (true);
								ItemDescription.text = "Você comprou: " + MakeButtonCarreteis_Times [int.Parse (getId)].Name;
								if(Social.localUser.authenticated)
								{
									GoogleScript.UnlockAchievement (GoogleScript.achievement_Comprar_Carretel);
								}
							}

						}
					}

			// Compra atributos da linha 
			} else if (Categoria == "6") {
				// Categories 6, 7 and 8 complete purchases without unlocking an achievement.
				// Otherwise they apply the promotion test and show Conecte on both currencies.
				if (TipoItem == "0" && getSave != string.Empty) {
					if (type == 0) {
						if (MakeButtonLinhas_Atributos [int.Parse (getId)].Price <= Dinheiro) {
							if (!MakeButtonLinhas_Atributos [int.Parse (getId)].IsPromocao || HasConnection() && MakeButtonLinhas_Atributos [int.Parse (getId)].IsPromocao) {
								_LinhaAtributosBuyList [int.Parse (getId)] = 1;
								Dinheiro -= MakeButtonLinhas_Atributos [int.Parse (getId)].Price;
								for (int i = 0; i < _LinhaAtributosBuyList.Length; i++) {
									// Stored as "Linha_Atributo" plus the index.
									PlayerPrefs.SetInt ("Linha_Atributo" + int.Parse (getId), _LinhaAtributosBuyList [int.Parse (getId)]);
								}
								PlayerPrefs.SetInt ("Dinheiro", Dinheiro);
								ComprouParabens.SetActive (true);
								ItemDescription.text = "Você comprou: " + MakeButtonLinhas_Atributos [int.Parse (getId)].Name;

							} else {
								Conecte.SetActive (true);
							}
						}
					} else if (type == 1) {
						if (MakeButtonLinhas_Atributos [int.Parse (getId)].PriceOuro <= Ouro) {
							if (!MakeButtonLinhas_Atributos [int.Parse (getId)].IsPromocao || HasConnection() && MakeButtonLinhas_Atributos [int.Parse (getId)].IsPromocao) {
								_LinhaAtributosBuyList [int.Parse (getId)] = 1;
								Ouro -= MakeButtonLinhas_Atributos [int.Parse (getId)].PriceOuro;
								for (int i = 0; i < _LinhaAtributosBuyList.Length; i++) {
									PlayerPrefs.SetInt ("Linha_Atributo" + int.Parse (getId), _LinhaAtributosBuyList [int.Parse (getId)]);
								}
								PlayerPrefs.SetInt ("Ouro", Ouro);
								ComprouParabens.SetActive (true);
								ItemDescription.text = "Você comprou: " + MakeButtonLinhas_Atributos [int.Parse (getId)].Name;

							} else {
								Conecte.SetActive (true);
							}
						}
					}
				}
			} else if (Categoria == "7") {
				// Tail colors are bought into _RabiolaBuyList_Colors and stored as "Rabiola_Color"
				// plus the index.
				if (TipoItem == "0" && getSave != string.Empty) {
					if (type == 0) {
						if (MakeButtonRabiolas_Colors [int.Parse (getId)].Price <= Dinheiro) {
							if (!MakeButtonRabiolas_Colors [int.Parse (getId)].IsPromocao || HasConnection() && MakeButtonRabiolas_Colors [int.Parse (getId)].IsPromocao) {
								_RabiolaBuyList_Colors [int.Parse (getId)] = 1;
								Dinheiro -= MakeButtonRabiolas_Colors [int.Parse (getId)].Price;
								for (int i = 0; i < _RabiolaBuyList_Colors.Length; i++) {
									PlayerPrefs.SetInt ("Rabiola_Color" + int.Parse (getId), _RabiolaBuyList_Colors [int.Parse (getId)]);
								}
								PlayerPrefs.SetInt ("Dinheiro", Dinheiro);
								ComprouParabens.SetActive (true);
								ItemDescription.text = "Você comprou: " + MakeButtonRabiolas_Colors [int.Parse (getId)].Name;
							} else{
								Conecte.SetActive (true);
							}
						}
					} else if (type == 1) {
						if (MakeButtonRabiolas_Colors [int.Parse (getId)].PriceOuro <= Ouro) {
							if (!MakeButtonRabiolas_Colors [int.Parse (getId)].IsPromocao || HasConnection() && MakeButtonRabiolas_Colors [int.Parse (getId)].IsPromocao) {
								_RabiolaBuyList_Colors [int.Parse (getId)] = 1;
								Ouro -= MakeButtonRabiolas_Colors [int.Parse (getId)].PriceOuro;
								for (int i = 0; i < _RabiolaBuyList_Colors.Length; i++) {
									PlayerPrefs.SetInt ("Rabiola_Color" + int.Parse (getId), _RabiolaBuyList_Colors [int.Parse (getId)]);
								}
								PlayerPrefs.SetInt ("Ouro", Ouro);
								ComprouParabens.SetActive (true);
								ItemDescription.text = "Você comprou: " + MakeButtonRabiolas_Colors [int.Parse (getId)].Name;
							} else {
								Conecte.SetActive (true);
							}
						}
					}
				}
			} else if (Categoria == "8") {
				// Detail collections 0, 1 and 2 each keep their own buy list. Each is saved under
				// a key equal to the list's name plus the index, such as
				// "_DetalheBuyList_Default5".
				if (TipoItem == "0" && getSave != string.Empty) {
					if (type == 0) {
						if (MakeButtonDetalhes [int.Parse (getId)].Price <= Dinheiro) {
							if (!MakeButtonDetalhes [int.Parse (getId)].IsPromocao || HasConnection() && MakeButtonDetalhes [int.Parse (getId)].IsPromocao) {
								_DetalheBuyList_Default [int.Parse (getId)] = 1;
								Dinheiro -= MakeButtonDetalhes [int.Parse (getId)].Price;
								for (int i = 0; i < _DetalheBuyList_Default.Length; i++) {
									PlayerPrefs.SetInt ("_DetalheBuyList_Default" + int.Parse (getId), _DetalheBuyList_Default [int.Parse (getId)]);
								}
								PlayerPrefs.SetInt ("Dinheiro", Dinheiro);
								ComprouParabens.SetActive (true);
								ItemDescription.text = "Você comprou: " + MakeButtonDetalhes [int.Parse (getId)].Name;
							} else{
								Conecte.SetActive (true);
							}
						}
					} else if (type == 1) {
						if (MakeButtonDetalhes [int.Parse (getId)].PriceOuro <= Ouro) {
							if (!MakeButtonDetalhes [int.Parse (getId)].IsPromocao || HasConnection() && MakeButtonDetalhes [int.Parse (getId)].IsPromocao) {
								_DetalheBuyList_Default [int.Parse (getId)] = 1;
								Ouro -= MakeButtonDetalhes [int.Parse (getId)].PriceOuro;
								for (int i = 0; i < _DetalheBuyList_Default.Length; i++) {
									PlayerPrefs.SetInt ("_DetalheBuyList_Default" + int.Parse (getId), _DetalheBuyList_Default [int.Parse (getId)]);
								}
								PlayerPrefs.SetInt ("Ouro", Ouro);
								ComprouParabens.SetActive (true);
								ItemDescription.text = "Você comprou: " + MakeButtonDetalhes [int.Parse (getId)].Name;
							} else {
								Conecte.SetActive (true);
							}
						}
					}
				}else if (TipoItem == "1" && getSave != string.Empty) {
					if (type == 0) {
						if (MakeButtonDetalhesTimes [int.Parse (getId)].Price <= Dinheiro) {
							if (!MakeButtonDetalhesTimes [int.Parse (getId)].IsPromocao || HasConnection() && MakeButtonDetalhesTimes [int.Parse (getId)].IsPromocao) {
								// Collection 1 marks _DetalheBuyList_Time and saves under
								// "_DetalheBuyList_Time" plus the index.
								_DetalheBuyList_Time [int.Parse (getId)] = 1;
								Dinheiro -= MakeButtonDetalhesTimes [int.Parse (getId)].Price;
								for (int i = 0; i < _DetalheBuyList_Time.Length; i++) {
									PlayerPrefs.SetInt ("_DetalheBuyList_Time" + int.Parse (getId), _DetalheBuyList_Time [int.Parse (getId)]);
								}
								PlayerPrefs.SetInt ("Dinheiro", Dinheiro);
								ComprouParabens.SetActive (true);
								ItemDescription.text = "Você comprou: " + MakeButtonDetalhesTimes [int.Parse (getId)].Name;
							} else {
								Conecte.SetActive (true);
							}
						}
					} else if (type == 1) {
						if (MakeButtonDetalhesTimes [int.Parse (getId)].PriceOuro <= Ouro) {
							if (!MakeButtonDetalhesTimes [int.Parse (getId)].IsPromocao || HasConnection() && MakeButtonDetalhesTimes [int.Parse (getId)].IsPromocao) {
								_DetalheBuyList_Time [int.Parse (getId)] = 1;
								Ouro -= MakeButtonDetalhesTimes [int.Parse (getId)].PriceOuro;
								for (int i = 0; i < _DetalheBuyList_Time.Length; i++) {
									PlayerPrefs.SetInt ("_DetalheBuyList_Time" + int.Parse (getId), _DetalheBuyList_Time [int.Parse (getId)]);
								}
								PlayerPrefs.SetInt ("Ouro", Ouro);
								ComprouParabens.SetActive (true);
								ItemDescription.text = "Você comprou: " + MakeButtonDetalhesTimes [int.Parse (getId)].Name;
							} else {
								Conecte.SetActive (true);
							}
						}
					}
				} else if (TipoItem == "2" && getSave != string.Empty) {
					if (type == 0) {
						if (MakeButtonDetalhesDocinhos [int.Parse (getId)].Price <= Dinheiro) {
							if (!MakeButtonDetalhesDocinhos [int.Parse (getId)].IsPromocao || HasConnection() && MakeButtonDetalhesDocinhos [int.Parse (getId)].IsPromocao) {
								// Collection 2 marks _DetalheBuyList_Docinhos and saves under
								// "_DetalheBuyList_Docinhos" plus the index.
								_DetalheBuyList_Docinhos [int.Parse (getId)] = 1;
								Dinheiro -= MakeButtonDetalhesDocinhos [int.Parse (getId)].Price;
								for (int i = 0; i < _DetalheBuyList_Docinhos.Length; i++) {
									PlayerPrefs.SetInt ("_DetalheBuyList_Docinhos" + int.Parse (getId), _DetalheBuyList_Docinhos [int.Parse (getId)]);
								}
								PlayerPrefs.SetInt ("Dinheiro", Dinheiro);
								ComprouParabens.SetActive (true);
								ItemDescription.text = "Você comprou: " + MakeButtonDetalhesDocinhos [int.Parse (getId)].Name;
							} else {
								Conecte.SetActive (true);
							}
						}
					} else if (type == 1) {
						if (MakeButtonDetalhesDocinhos [int.Parse (getId)].PriceOuro <= Ouro) {
							if (!MakeButtonDetalhesDocinhos [int.Parse (getId)].IsPromocao || HasConnection() && MakeButtonDetalhesDocinhos [int.Parse (getId)].IsPromocao) {
								_DetalheBuyList_Docinhos [int.Parse (getId)] = 1;
								Ouro -= MakeButtonDetalhesDocinhos [int.Parse (getId)].PriceOuro;
								for (int i = 0; i < _DetalheBuyList_Docinhos.Length; i++) {
									PlayerPrefs.SetInt ("_DetalheBuyList_Docinhos" + int.Parse (getId), _DetalheBuyList_Docinhos [int.Parse (getId)]);
								}
								PlayerPrefs.SetInt ("Ouro", Ouro);
								ComprouParabens.SetActive (true);
								ItemDescription.text = "Você comprou: " + MakeButtonDetalhesDocinhos [int.Parse (getId)].Name;
							} else {
								Conecte.SetActive (true);
							}
						}
					}
				}

			}




		}

	// TROCANDO O PAPEL DA PIPA
	else if (Application.loadedLevelName == "Inventario") {
			// Inventory path: it applies the item instead of buying it, and reads no buy list. The
			// suffix is ignored here. Scenes other than "Loja" and "Inventario" get only the click
			// sound. Each branch tests the collection digit and category together.
			if (TipoItem == "0" && Categoria == "1") {
				for (int i = 0; i < _Corpos.Length; i++) {
					// Each _Corpos renderer gets the collection's material, and so do its direct
					// "CorpoAlternativo" children, as in the shop preview.
					_Corpos [i].material = _Papel [int.Parse (getId)];
					foreach (Transform child in _Corpos[i].transform) {
						if (child.name == "CorpoAlternativo") {
							child.GetComponent<Renderer> ().material = _Papel [int.Parse (getId)];
						}
					}
					// These three assignments sit inside the loop and repeat with the same values
					// for each renderer. If _Corpos is empty, none of them happen.
					AtributoAcess.PesoPapel = MakeButtonBuy [int.Parse (getId)].Peso;
					LoadCorpo = int.Parse (getId);
					// IsDefault records the collection. It is 0 for collection 0 and the
					// collection number plus one for collections 1 to 9, so collection 1 gives 2
					// and collection 9 gives 10. The value 1 is never set here; LoadCorpo holds
					// the index within that collection.
					IsDefault = 0;
				}
			} else if (TipoItem == "1" && Categoria == "1") {
				for (int i = 0; i < _Corpos.Length; i++) {
					_Corpos [i].material = _PapelTimes[int.Parse(getId)];
					foreach (Transform child in _Corpos[i].transform) {
						if (child.name == "CorpoAlternativo") {
							child.GetComponent<Renderer> ().material = _PapelTimes [int.Parse (getId)];
						}
					}
					AtributoAcess.PesoPapel = MakeButtonBuyTimes [int.Parse (getId)].Peso;
					LoadCorpo = int.Parse (getId);
					// Collection 1 stores IsDefault 2, following the rule above.
					IsDefault = 2;
				}
			} else if (TipoItem == "2" && Categoria == "1") {
				for (int i = 0; i < _Corpos.Length; i++) {
					_Corpos [i].material = _PapelColecaoRua [int.Parse (getId)];
					foreach (Transform child in _Corpos[i].transform) {
						if (child.name == "CorpoAlternativo") {
							child.GetComponent<Renderer> ().material = _PapelColecaoRua [int.Parse (getId)];
						}
					}
					AtributoAcess.PesoPapel = MakeButtonBuyColecaoRua [int.Parse (getId)].Peso;
					LoadCorpo = int.Parse (getId);
					IsDefault = 3;
				}
			} else if (TipoItem == "3" && Categoria == "1") {
				for (int i = 0; i < _Corpos.Length; i++) {
					_Corpos[i].material = _PapelColecaoHerois[int.Parse(getId)];
					foreach (Transform child in _Corpos[i].transform) {
						if (child.name == "CorpoAlternativo") {
							child.GetComponent<Renderer> ().material = _PapelColecaoHerois [int.Parse (getId)];
						}
					}
					AtributoAcess.PesoPapel = MakeButtonBuyColecaoHerois [int.Parse (getId)].Peso;
					LoadCorpo = int.Parse (getId);
					IsDefault = 4;
				}
			} else if (TipoItem == "4" && Categoria == "1") {
				for (int i = 0; i < _Corpos.Length; i++) {
					_Corpos[i].material = _PapelRandom1[int.Parse(getId)];
					foreach (Transform child in _Corpos[i].transform) {
						if (child.name == "CorpoAlternativo") {
							child.GetComponent<Renderer> ().material = _PapelRandom1 [int.Parse (getId)];
						}
					}
					AtributoAcess.PesoPapel = MakeButtonBuyColecaoRandom1 [int.Parse (getId)].Peso;
					LoadCorpo = int.Parse (getId);
					IsDefault = 5;
				}
			}else if (TipoItem == "5" && Categoria == "1") {
				for (int i = 0; i < _Corpos.Length; i++) {
					_Corpos[i].material = _PapelMosaico[int.Parse(getId)];
					foreach (Transform child in _Corpos[i].transform) {
						if (child.name == "CorpoAlternativo") {
							child.GetComponent<Renderer> ().material = _PapelMosaico [int.Parse (getId)];
						}
					}
					AtributoAcess.PesoPapel = MakeButtonBuyMosaico [int.Parse (getId)].Peso;
					LoadCorpo = int.Parse (getId);
					IsDefault = 6;
				}
			} else if (TipoItem == "6" && Categoria == "1") {
				for (int i = 0; i < _Corpos.Length; i++) {
					_Corpos[i].material = _PapelRandom2[int.Parse(getId)];
					foreach (Transform child in _Corpos[i].transform) {
						if (child.name == "CorpoAlternativo") {
							child.GetComponent<Renderer> ().material = _PapelRandom2 [int.Parse (getId)];
						}
					}
					AtributoAcess.PesoPapel = MakeButtonBuyColecaoRandom2 [int.Parse (getId)].Peso;
					LoadCorpo = int.Parse (getId);
					IsDefault = 7;
				}
			} else if (TipoItem == "7" && Categoria == "1") {
				for (int i = 0; i < _Corpos.Length; i++) {
					_Corpos[i].material = _PapelCores[int.Parse(getId)];
					foreach (Transform child in _Corpos[i].transform) {
						if (child.name == "CorpoAlternativo") {
							child.GetComponent<Renderer> ().material = _PapelCores [int.Parse (getId)];
						}
					}
					AtributoAcess.PesoPapel = MakeButtonBuyColecaoCores [int.Parse (getId)].Peso;
					LoadCorpo = int.Parse (getId);
					IsDefault = 8;
				}
			} else if (TipoItem == "8" && Categoria == "1") {
				for (int i = 0; i < _Corpos.Length; i++) {
					_Corpos[i].material = _PapelNatal[int.Parse(getId)];
					foreach (Transform child in _Corpos[i].transform) {
						if (child.name == "CorpoAlternativo") {
							child.GetComponent<Renderer> ().material = _PapelNatal [int.Parse (getId)];
						}
					}
					AtributoAcess.PesoPapel = MakeButtonBuyNatal [int.Parse (getId)].Peso;
					LoadCorpo = int.Parse (getId);
					IsDefault = 9;
				}
			}
			else if (TipoItem == "9" && Categoria == "1") {
				for (int i = 0; i < _Corpos.Length; i++) {
					_Corpos[i].material = _PapelElemental[int.Parse(getId)];
					foreach (Transform child in _Corpos[i].transform) {
						if (child.name == "CorpoAlternativo") {
							child.GetComponent<Renderer> ().material = _PapelElemental [int.Parse (getId)];
						}
					}
					AtributoAcess.PesoPapel = MakeButtonBuyElemental [int.Parse (getId)].Peso;
					LoadCorpo = int.Parse (getId);
					IsDefault = 10;
				}
			}else if (TipoItem == "0" && Categoria =="2") {
				// Applying a line sets the reel material's color, the line renderer's colors and
				// the GrossuraLinha stat, all from the same index.
				CarretelMaterial.material.color = CarretelColors [int.Parse (getId)];
				AtributoAcess.GrossuraLinha = MakeButtonLinhas[int.Parse (getId)].GrossuraLinha;
				// Passing the same color as start and end gives the drawn line one uniform color.
				LineRenderAcess.SetColors (CarretelColors [int.Parse (getId)], CarretelColors [int.Parse (getId)]);
				CurrentLinha = int.Parse (getId);
				// CurrentLinha holds the index, and LoadLinha is set to 1 on every line selection.
				LoadLinha = 1;
			} else if (TipoItem == "0" && Categoria == "3") {
			// CurrentPipa is set before the loop because the loop compares each index against it.
			CurrentPipa = int.Parse (getId);
			for (int i = 0; i < _Corpos.Length; i++) {
					if (i == CurrentPipa) {
						// The object toggled and moved is the grandparent of each _Corpos
						// renderer's transform. The chosen one is activated at PipaPosition; the
						// others are moved to local (0, 0, -30) and deactivated.
						_Corpos [CurrentPipa].transform.parent.parent.gameObject.SetActive (true);
						_Corpos [CurrentPipa].transform.parent.parent.localPosition = PipaPosition;
					} else if (i != CurrentPipa) {
						_Corpos [i].transform.parent.parent.gameObject.SetActive (false);
						_Corpos [i].transform.parent.parent.localPosition = new Vector3 (0f, 0f, -30f);
					}
				// Runs on each loop iteration with the same result. When the kite's
				// RabiolaObrigatoria is true, showRabiola becomes 0 and the current tail in
				// inventoryAcess.Rabiola is activated; when it is false, the tail's active state
				// is left as it was.
				if (MakeButtonPipas [int.Parse (getId)].RabiolaObrigatoria == true) {
					showRabiola = 0;
					inventoryAcess.Rabiola [CurrentRabiola].transform.gameObject.SetActive (true);
				}
				// Peso_Armacao and Aceleracao become the inventory stats, and
				// AtributoAcess.TirarRabiola takes this kite's TirarRabiola sprite.
				AtributoAcess.PesoArmacao = MakeButtonPipas [int.Parse( getId)].Peso_Armacao;
				AtributoAcess.Aceleracao = MakeButtonPipas [int.Parse (getId)].Aceleracao;
				AtributoAcess.TirarRabiola.sprite = MakeButtonPipas [int.Parse (getId)].TirarRabiola;
				}
			// After the loop, the current tail is moved to the child named "GameObject" under the
			// chosen kite's parent. Its "Rabiola/Rabiola1" HingeJoint is then connected to that
			// child's Rigidbody, so the tail hangs from the chosen kite. Both lookups need those
			// child names to exist; FindChild returns null otherwise, and the next member access
			// throws.
			inventoryAcess.Rabiola [CurrentRabiola].transform.position = _Corpos[CurrentPipa].transform.parent.FindChild ("GameObject").position;
			inventoryAcess.Rabiola [CurrentRabiola].transform.FindChild ("Rabiola").FindChild ("Rabiola1").GetComponent<HingeJoint>().connectedBody = _Corpos[CurrentPipa].transform.parent.FindChild ("GameObject").GetComponent<Rigidbody>();

			}else if (Categoria == "4") {
			// Tail selection tests Categoria alone, so it accepts any collection digit.
			// showRabiola is set to 0, CurrentRabiola takes the index, and ChangeRabiola is called
			// before pintarRabiola is updated.
			showRabiola = 0;
			CurrentRabiola = int.Parse (getId);
			ChangeRabiola (int.Parse (getId));

				inventoryAcess.pintarRabiola = MakeButtonRabiolas [int.Parse (getId)].ID;
			// Both color slots are set back to index 0 when the collection digit is 1 or the
			// catalog entry's ID is 1. For example index 3 with MakeButtonRabiolas[3].ID equal to
			// 1 resets both, whatever the collection digit. A non-digit collection character makes
			// int.Parse throw here.
			if (int.Parse (TipoItem) == 1 || MakeButtonRabiolas [int.Parse (getId)].ID == 1) {
				ChangeColor ("Primario", 0);
				ChangeColor ("Secundaria", 0);
				}
				// inventoryAcess.CurrentSprite tracks the same index, and PesoRabiola becomes the
				// tail-weight stat.
				inventoryAcess.CurrentSprite = int.Parse (getId);
				AtributoAcess.PesoRabiola = MakeButtonRabiolas [int.Parse (getId)].PesoRabiola;
		}else if (TipoItem == "0" && Categoria == "5") {
				// The index is relative to the group chosen by TipoItem. IsDefaultCarretel
				// records that group, 0 to 3, so CurrentCarretel can be read against the right
				// model array.
				CurrentCarretel = int.Parse (getId);
				for (int i = 0; i < Modelos_Carreteis.Length; i++) {
					if (i == CurrentCarretel) {
						Modelos_Carreteis [CurrentCarretel].gameObject.SetActive (true);
					} else if (i != CurrentCarretel) {
						Modelos_Carreteis [i].gameObject.SetActive (false);
					}
				}
				// As in the shop preview, the other three reel groups are hidden entirely, so only
				// the chosen reel model stays active.
				for (int i = 0; i < Modelos_Carreteis_04.Length; i++) {
					Modelos_Carreteis_04[i].transform.gameObject.SetActive (false);
				}
				for (int i = 0; i < Modelos_Carreteis_Estlizados.Length; i++) {
					Modelos_Carreteis_Estlizados[i].transform.gameObject.SetActive (false);
				}
				for (int i = 0; i < Modelos_Carreteis_Times.Length; i++) {
					Modelos_Carreteis_Times [i].transform.gameObject.SetActive (false);
				}
				IsDefaultCarretel = 0;
			}else if (TipoItem == "1" && Categoria == "5") {
				// Collection 1 shows from Modelos_Carreteis_04 and clears the other three groups.
				CurrentCarretel = int.Parse (getId);
				for (int i = 0; i < Modelos_Carreteis_04.Length; i++) {
					if (i == CurrentCarretel) {
						Modelos_Carreteis_04 [CurrentCarretel].gameObject.SetActive (true);
					} else if (i != CurrentCarretel) {
						Modelos_Carreteis_04 [i].gameObject.SetActive (false);
					}
				}
				for (int i = 0; i < Modelos_Carreteis.Length; i++) {
					Modelos_Carreteis[i].transform.gameObject.SetActive (false);
				}
				for (int i = 0; i < Modelos_Carreteis_Estlizados.Length; i++) {
					Modelos_Carreteis_Estlizados [i].transform.gameObject.SetActive (false);
				}
				for (int i = 0; i < Modelos_Carreteis_Times.Length; i++) {
					Modelos_Carreteis_Times [i].transform.gameObject.SetActive (false);
				}
				IsDefaultCarretel = 1;
			}else if (TipoItem == "2" && Categoria == "5") {
				// Collection 2 shows from Modelos_Carreteis_Estlizados and clears the other three
				// groups.
				CurrentCarretel = int.Parse (getId);
				for (int i = 0; i < Modelos_Carreteis_Estlizados.Length; i++) {
					if (i == CurrentCarretel) {
						Modelos_Carreteis_Estlizados [CurrentCarretel].gameObject.SetActive (true);
					} else if (i != CurrentCarretel) {
						Modelos_Carreteis_Estlizados [i].gameObject.SetActive (false);
					}
				}
				for (int i = 0; i < Modelos_Carreteis.Length; i++) {
					Modelos_Carreteis [i].transform.gameObject.SetActive (false);
				}
				for (int i = 0; i < Modelos_Carreteis_04.Length; i++) {
					Modelos_Carreteis_04 [i].transform.gameObject.SetActive (false);
				}
				for (int i = 0; i < Modelos_Carreteis_Times.Length; i++) {
					Modelos_Carreteis_Times [i].transform.gameObject.SetActive (false);
				}
				IsDefaultCarretel = 2;
			}else if (TipoItem == "3" && Categoria == "5") {
				// Collection 3 shows from Modelos_Carreteis_Times and clears the other three
				// groups.
				CurrentCarretel = int.Parse (getId);
				for (int i = 0; i < Modelos_Carreteis_Times.Length; i++) {
					if (i == CurrentCarretel) {
						Modelos_Carreteis_Times [CurrentCarretel].gameObject.SetActive (true);
					} else if (i != CurrentCarretel) {
						Modelos_Carreteis_Times [i].gameObject.SetActive (false);
					}
				}
				for (int i = 0; i < Modelos_Carreteis.Length; i++) {
					Modelos_Carreteis [i].transform.gameObject.SetActive (false);
				}
				for (int i = 0; i < Modelos_Carreteis_04.Length; i++) {
					Modelos_Carreteis_04 [i].transform.gameObject.SetActive (false);
				}
				for (int i = 0; i < Modelos_Carreteis_Estlizados.Length; i++) {
					Modelos_Carreteis_Estlizados [i].transform.gameObject.SetActive (false);
				}
				IsDefaultCarretel = 3;
			} else if (TipoItem == "0" && Categoria == "6") {
				// Applies the line-attribute texture to the reel material the same way as the shop
				// preview. It also copies the entry's ResistenciaLinha into
				// AtributoAcess.ResistenciaLinhaAtributo and stores the index in
				// CurrentAtributoLinha.
				CarretelMaterial.material.SetTexture ("_MainTex", MateriaisAtributosLinha [int.Parse (getId)]);
				AtributoAcess.ResistenciaLinhaAtributo = MakeButtonLinhas_Atributos [int.Parse (getId)].ResistenciaLinha;
				CurrentAtributoLinha = int.Parse (getId);
			} else if (TipoItem == "0" && Categoria == "7") {
				// The PrimarioOuSecundario field chooses the slot. "Primario" stores the index in
				// CurrentRabiola_Cores[0] and "Secundaria" stores it in [1]; ChangeColor then
				// receives that slot name and the stored index. Any other value leaves both slots
				// and both colors unchanged.
				if (PrimarioOuSecundario == "Primario") {
					CurrentRabiola_Cores [0] = int.Parse (getId);
					ChangeColor (PrimarioOuSecundario, CurrentRabiola_Cores [0]);
				} else if (PrimarioOuSecundario == "Secundaria") {
					CurrentRabiola_Cores [1] = int.Parse (getId);
					ChangeColor (PrimarioOuSecundario, CurrentRabiola_Cores [1]);
				}
			}else if (TipoItem == "0" && Categoria == "8") {
				// Stores the index in both CurrentDetalhe and inventoryAcess.CurrentDetalhe. It
				// sets inventoryAcess.CurrentArray to the collection (0, 1 or 2) before calling
				// ChangeDetalhe. It also replaces AtributoAcess.PesoRabiola with the detail's
				// PesoRabiola, overwriting any weight a tail selection set.
				CurrentDetalhe = int.Parse (getId);
				inventoryAcess.CurrentArray = 0;
				ChangeDetalhe (inventoryAcess.CurrentArray, int.Parse (getId));
				inventoryAcess.CurrentDetalhe = int.Parse (getId);
				AtributoAcess.PesoRabiola = MakeButtonDetalhes [int.Parse (getId)].PesoRabiola;
			} else if (TipoItem == "1" && Categoria == "8") {
				CurrentDetalhe = int.Parse (getId);
				// Collection 1 uses CurrentArray 1 and the MakeButtonDetalhesTimes entry for the
				// weight.
				inventoryAcess.CurrentArray = 1;
				ChangeDetalhe (inventoryAcess.CurrentArray, int.Parse (getId));
				inventoryAcess.CurrentDetalhe = int.Parse (getId);
				AtributoAcess.PesoRabiola = MakeButtonDetalhesTimes [int.Parse (getId)].PesoRabiola;
			} else if (TipoItem == "2" && Categoria == "8") {
				CurrentDetalhe = int.Parse (getId);
				// Collection 2 uses CurrentArray 2 and the MakeButtonDetalhesDocinhos entry for
				// the weight.
				inventoryAcess.CurrentArray = 2;
				ChangeDetalhe (inventoryAcess.CurrentArray, int.Parse (getId));
				inventoryAcess.CurrentDetalhe = int.Parse (getId);
				AtributoAcess.PesoRabiola = MakeButtonDetalhesDocinhos [int.Parse (getId)].PesoRabiola;
			}
			// SalvarInventario runs after every Inventario call, including Ids whose category or
			// collection matched no branch.
			SalvarInventario ();
		}
	}
}
