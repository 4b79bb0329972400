/*
 * Builds the inventory and shop screens by cloning one button prefab per catalogue item and
 * placing the clone under a UI container. Each filtered builder walks an item collection alongside
 * an int list in the same order, and reads the entry for the current item through a running index
 * i. An entry of 1 puts the item in an inventory grid and an entry of 0 puts it in a shop grid,
 * while the two Default builders add every item without checking. Every clone gets the item's
 * three sprites and click event assigned to its InventoryButton, is parented, and then has its
 * local position, scale and rotation reset. The builders only add children, so refreshing a screen
 * without first clearing its container leaves duplicate buttons, and the Times shop builder also
 * writes a PlayerPrefs key once it finds nothing left to buy.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Random = UnityEngine.Random;

public partial class GameManager : MonoBehaviour {
    /// <summary>
    /// Fills parentLinhasInventario with one button for each entry of MakeButtonLinhas whose
    /// _LinhaBuyList flag is 1. MakeBuyLinha reads the same two collections with the opposite test,
    /// so a flag of 0 or 1 places an item in one grid or the other, and any other value places it
    /// in neither.
    /// </summary>
    private void MakeInventoryButtonLinha()
    {
        // i is the position of the current item in MakeButtonLinhas and indexes _LinhaBuyList in
        // step with it, so the flag list must hold an entry for every item in the collection.
        int i = 0;
        
        foreach (var item in MakeButtonLinhas)
        {
            // Example: with flags [1, 0, 1] the first and third items get buttons and the second
            // is skipped, while i still advances past it at the bottom of the loop.
            if (_LinhaBuyList[i] == 1) {
                // Instantiate clones the buttonInventary prefab. The InventoryButton on the clone
                // exposes the three image slots and the button whose click event is set below.
                var newButton = Instantiate(buttonInventary);
                var script = newButton.GetComponent<InventoryButton>();
                script.Y_Item_image.sprite = item.Background;
                script.Y_Colecao.sprite = item.ColecaoItem;
                script.Y_Raridade.sprite = item.Raridade;
                // Assigning onClick replaces the clone's click event with the item's b_event as a
                // whole, instead of adding a listener to the event the prefab came with.
                script.Y_ButtonEvent.onClick = item.b_event;

                // SetParent with its default argument keeps the clone's world position, rotation
                // and scale, so its local values would depend on the container's transform. The
                // three resets that follow give every button the same local placement inside the
                // container.
                newButton.transform.SetParent(parentLinhasInventario);

                newButton.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);
                newButton.transform.localScale = new Vector3(1, 1, 1);
                newButton.transform.localRotation = new Quaternion(0, 0, 0, 0);
            }
            
            // Incremented for skipped items too, which keeps i equal to the item's position so the
            // next flag lookup reads the right entry.
            i++;
        }
        
        
    }
    /// <summary>
    /// Adds a button for every entry in PipasDefault to parentPapelInventario with no flag check,
    /// so these items appear in the paper inventory next to those added by the filtered paper
    /// builders whenever this runs.
    /// </summary>
    private void MakeInventoryButtonDefault()
    {

        foreach (var item in PipasDefault)
        {
                var newButton = Instantiate(buttonInventary);
                var script = newButton.GetComponent<InventoryButton>();
                script.Y_Item_image.sprite = item.Background;
                script.Y_Colecao.sprite = item.ColecaoItem;
                script.Y_Raridade.sprite = item.Raridade;
                script.Y_ButtonEvent.onClick = item.b_event;

                newButton.transform.SetParent(parentPapelInventario);

                newButton.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);
                newButton.transform.localScale = new Vector3(1, 1, 1);
                newButton.transform.localRotation = new Quaternion(0, 0, 0, 0);
            
            
        }
        
        
    }
    /// <summary>
    /// Works like MakeInventoryButtonDefault, but takes LinhasDefault and fills
    /// parentLinhasInventario, the same container MakeInventoryButtonLinha fills, so calling both
    /// puts default and flagged lines into one grid.
    /// </summary>
    private void MakeInventoryButtonDefaultLINHAS()
    {

        foreach (var item in LinhasDefault)
        {
            var newButton = Instantiate(buttonInventary);
            var script = newButton.GetComponent<InventoryButton>();
            script.Y_Item_image.sprite = item.Background;
            script.Y_Colecao.sprite = item.ColecaoItem;
            script.Y_Raridade.sprite = item.Raridade;
            script.Y_ButtonEvent.onClick = item.b_event;

            newButton.transform.SetParent(parentLinhasInventario);

            newButton.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);
            newButton.transform.localScale = new Vector3(1, 1, 1);
            newButton.transform.localRotation = new Quaternion(0, 0, 0, 0);
            
            
        }
        
        
    }

    /// <summary>
    /// Inventory builder for MakeButtonBuy: an item gets a button in parentPapelInventario only
    /// when the _PapelBuyList entry at its position is 1.
    /// </summary>
    private void MakeInventoryButton() {
        int i = 0;

        foreach (var item in MakeButtonBuy)
        {

            // A flag such as 2 or -1 passes neither this test nor a shop test for value 0, so an
            // item with that flag is shown nowhere.
            if (_PapelBuyList[i]==1)
            {
                var newButton = Instantiate(buttonInventary);
                var script = newButton.GetComponent<InventoryButton>();
                script.Y_Item_image.sprite = item.Background;
                script.Y_Colecao.sprite = item.ColecaoItem;
                script.Y_Raridade.sprite = item.Raridade;
                script.Y_ButtonEvent.onClick = item.b_event;

                newButton.transform.SetParent(parentPapelInventario);

                newButton.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);
                newButton.transform.localScale = new Vector3(1, 1, 1);
                newButton.transform.localRotation = new Quaternion(0, 0, 0, 0);
            }
            
            i++;
        }
    }
    
    
    /// <summary>
    /// Same flag-1 filter applied to MakeButtonBuyTimes and _PapelBuyListTimes. The buttons join
    /// the shared parentPapelInventario, while MakeBuyButtonTimes builds the flag-0 shop side into
    /// Parent_Times.
    /// </summary>
    private void MakeInventoryButtonTimes() {
        int i = 0;

        foreach (var item in MakeButtonBuyTimes)
        {

            if (_PapelBuyListTimes[i]==1)
            {
                var newButton = Instantiate(buttonInventary);
                var script = newButton.GetComponent<InventoryButton>();
                script.Y_Item_image.sprite = item.Background;
                script.Y_Colecao.sprite = item.ColecaoItem;
                script.Y_Raridade.sprite = item.Raridade;
                script.Y_ButtonEvent.onClick = item.b_event;

                newButton.transform.SetParent(parentPapelInventario);

                newButton.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);
                newButton.transform.localScale = new Vector3(1, 1, 1);
                newButton.transform.localRotation = new Quaternion(0, 0, 0, 0);
            }
            
            i++;
        }
    }
    /// <summary>
    /// inventory_0ORLoja1 picks the screen. With 0, items flagged 1 go to the shared
    /// parentPapelInventario. With 1, items flagged 0 go to this collection's own container,
    /// parentPapelInventarioColecaoNatal. Any other value creates nothing.
    /// </summary>
    private void MakeColecao_Papel_Natal(int inventory_0ORLoja1)
    {
        // i is declared once before the branch, and only one branch runs per call, so whichever
        // loop executes starts counting from 0.
        int i = 0;
        if (inventory_0ORLoja1 == 0) {
            foreach (var item in MakeButtonBuyNatal) {
                if (_PapelBuyListColecaoNatal[i] == 1) {
                    var newButton = Instantiate(buttonInventary);
                    var script = newButton.GetComponent<InventoryButton>();
                    script.Y_Item_image.sprite = item.Background;
                    script.Y_Colecao.sprite = item.ColecaoItem;
                    script.Y_Raridade.sprite = item.Raridade;
                    script.Y_ButtonEvent.onClick = item.b_event;

                    newButton.transform.SetParent(parentPapelInventario);

                    newButton.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);
                    newButton.transform.localScale = new Vector3(1, 1, 1);
                    newButton.transform.localRotation = new Quaternion(0, 0, 0, 0);
                }

                i++;

            }
        }
        else if (inventory_0ORLoja1 == 1)
        {
            foreach (var item in MakeButtonBuyNatal) {
                // Shop side: the test is inverted to 0, so only entries not marked 1 are offered
                // here.
                if (_PapelBuyListColecaoNatal[i] == 0) {
                    var newButton = Instantiate(buttonInventary);
                    var script = newButton.GetComponent<InventoryButton>();
                    script.Y_Item_image.sprite = item.Background;
                    script.Y_Colecao.sprite = item.ColecaoItem;
                    script.Y_Raridade.sprite = item.Raridade;
                    script.Y_ButtonEvent.onClick = item.b_event;

                    newButton.transform.SetParent(parentPapelInventarioColecaoNatal);

                    newButton.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);
                    newButton.transform.localScale = new Vector3(1, 1, 1);
                    newButton.transform.localRotation = new Quaternion(0, 0, 0, 0);
                }

                i++;


            }
        }
    }
    /// <summary>
    /// Takes the same 0/1 selector as the paper collection builders, but both branches parent to
    /// parent_Detalhes. The inventory view and the shop view of these detail items therefore share
    /// one container, and which set appears depends only on the argument passed.
    /// </summary>
    private void MakeColecao_Detalhe_Default(int inventory_0ORLoja1)
    {
        int i = 0;
        if (inventory_0ORLoja1 == 0) {
            foreach (var item in MakeButtonDetalhes) {
                // Example: flags [0, 1] with argument 0 create one button for the second item, and
                // with argument 1 they create one for the first item.
                if (_DetalheBuyList_Default[i] == 1) {
                    var newButton = Instantiate(buttonInventary);
                    var script = newButton.GetComponent<InventoryButton>();
                    script.Y_Item_image.sprite = item.Background;
                    script.Y_Colecao.sprite = item.ColecaoItem;
                    script.Y_Raridade.sprite = item.Raridade;
                    script.Y_ButtonEvent.onClick = item.b_event;

                    newButton.transform.SetParent(parent_Detalhes);

                    newButton.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);
                    newButton.transform.localScale = new Vector3(1, 1, 1);
                    newButton.transform.localRotation = new Quaternion(0, 0, 0, 0);
                }

                i++;

            }
        }
        else if (inventory_0ORLoja1 == 1)
        {
            foreach (var item in MakeButtonDetalhes) {
                if (_DetalheBuyList_Default[i] == 0) {
                    var newButton = Instantiate(buttonInventary);
                    var script = newButton.GetComponent<InventoryButton>();
                    script.Y_Item_image.sprite = item.Background;
                    script.Y_Colecao.sprite = item.ColecaoItem;
                    script.Y_Raridade.sprite = item.Raridade;
                    script.Y_ButtonEvent.onClick = item.b_event;

                    newButton.transform.SetParent(parent_Detalhes);

                    newButton.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);
                    newButton.transform.localScale = new Vector3(1, 1, 1);
                    newButton.transform.localRotation = new Quaternion(0, 0, 0, 0);
                }

                i++;


            }
        }
    }
    
    /// <summary>
    /// With argument 0, owned items (flag 1) go to parent_Detalhes, which the other detail builders
    /// also fill. With argument 1, unowned items (flag 0) go to parent_Detalhes_Docinhos.
    /// </summary>
    private void MakeColecao_Detalhe_Doces(int inventory_0ORLoja1)
    {
        int i = 0;
        if (inventory_0ORLoja1 == 0) {
            foreach (var item in MakeButtonDetalhesDocinhos) {
                // _DetalheBuyList_Docinhos is indexed by the item's position in
                // MakeButtonDetalhesDocinhos and must cover every item in it.
                if (_DetalheBuyList_Docinhos[i] == 1) {
                    var newButton = Instantiate(buttonInventary);
                    var script = newButton.GetComponent<InventoryButton>();
                    script.Y_Item_image.sprite = item.Background;
                    script.Y_Colecao.sprite = item.ColecaoItem;
                    script.Y_Raridade.sprite = item.Raridade;
                    script.Y_ButtonEvent.onClick = item.b_event;

                    newButton.transform.SetParent(parent_Detalhes);

                    newButton.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);
                    newButton.transform.localScale = new Vector3(1, 1, 1);
                    newButton.transform.localRotation = new Quaternion(0, 0, 0, 0);
                }

                i++;

            }
        }
        else if (inventory_0ORLoja1 == 1)
        {
            foreach (var item in MakeButtonDetalhesDocinhos) {
                if (_DetalheBuyList_Docinhos[i] == 0) {
                    var newButton = Instantiate(buttonInventary);
                    var script = newButton.GetComponent<InventoryButton>();
                    script.Y_Item_image.sprite = item.Background;
                    script.Y_Colecao.sprite = item.ColecaoItem;
                    script.Y_Raridade.sprite = item.Raridade;
                    script.Y_ButtonEvent.onClick = item.b_event;

                    newButton.transform.SetParent(parent_Detalhes_Docinhos);

                    newButton.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);
                    newButton.transform.localScale = new Vector3(1, 1, 1);
                    newButton.transform.localRotation = new Quaternion(0, 0, 0, 0);
                }

                i++;


            }
        }
    }
    
    /// <summary>
    /// Follows the MakeColecao_Detalhe_Doces layout for MakeButtonDetalhesTimes: flag-1 items go to
    /// parent_Detalhes when the argument is 0, and flag-0 items go to parent_Detalhes_Times when it
    /// is 1.
    /// </summary>
    private void MakeColecao_Detalhe_Times(int inventory_0ORLoja1)
    {
        int i = 0;
        if (inventory_0ORLoja1 == 0) {
            foreach (var item in MakeButtonDetalhesTimes) {
                // _DetalheBuyList_Time is the flag list here, and it is separate from
                // _PapelBuyListTimes, which the paper Times builders use.
                if (_DetalheBuyList_Time[i] == 1) {
                    var newButton = Instantiate(buttonInventary);
                    var script = newButton.GetComponent<InventoryButton>();
                    script.Y_Item_image.sprite = item.Background;
                    script.Y_Colecao.sprite = item.ColecaoItem;
                    script.Y_Raridade.sprite = item.Raridade;
                    script.Y_ButtonEvent.onClick = item.b_event;

                    newButton.transform.SetParent(parent_Detalhes);

                    newButton.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);
                    newButton.transform.localScale = new Vector3(1, 1, 1);
                    newButton.transform.localRotation = new Quaternion(0, 0, 0, 0);
                }

                i++;

            }
        }
        else if (inventory_0ORLoja1 == 1)
        {
            foreach (var item in MakeButtonDetalhesTimes) {
                if (_DetalheBuyList_Time[i] == 0) {
                    var newButton = Instantiate(buttonInventary);
                    var script = newButton.GetComponent<InventoryButton>();
                    script.Y_Item_image.sprite = item.Background;
                    script.Y_Colecao.sprite = item.ColecaoItem;
                    script.Y_Raridade.sprite = item.Raridade;
                    script.Y_ButtonEvent.onClick = item.b_event;

                    newButton.transform.SetParent(parent_Detalhes_Times);

                    newButton.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);
                    newButton.transform.localScale = new Vector3(1, 1, 1);
                    newButton.transform.localRotation = new Quaternion(0, 0, 0, 0);
                }

                i++;


            }
        }
    }
    
    
    /// <summary>
    /// Paper collection builder for MakeButtonBuyElemental. Argument 0 adds flag-1 items to
    /// parentPapelInventario, and argument 1 adds flag-0 items to
    /// parentPapelInventarioColecaoElemental.
    /// </summary>
    private void MakeColecao_Papel_Elemental(int inventory_0ORLoja1)
    {
        int i = 0;
        if (inventory_0ORLoja1 == 0) {
            foreach (var item in MakeButtonBuyElemental) {
                if (_PapelBuyListColecaoElemental[i] == 1) {
                    var newButton = Instantiate(buttonInventary);
                    var script = newButton.GetComponent<InventoryButton>();
                    script.Y_Item_image.sprite = item.Background;
                    script.Y_Colecao.sprite = item.ColecaoItem;
                    script.Y_Raridade.sprite = item.Raridade;
                    script.Y_ButtonEvent.onClick = item.b_event;

                    // The inventory branch shares parentPapelInventario with the other paper
                    // builders, so owned items from several collections end up side by side in one
                    // grid.
                    newButton.transform.SetParent(parentPapelInventario);

                    newButton.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);
                    newButton.transform.localScale = new Vector3(1, 1, 1);
                    newButton.transform.localRotation = new Quaternion(0, 0, 0, 0);
                }

                i++;


            }
        }
        else if (inventory_0ORLoja1 == 1)
        {
            foreach (var item in MakeButtonBuyElemental) {
                if (_PapelBuyListColecaoElemental[i] == 0) {
                    var newButton = Instantiate(buttonInventary);
                    var script = newButton.GetComponent<InventoryButton>();
                    script.Y_Item_image.sprite = item.Background;
                    script.Y_Colecao.sprite = item.ColecaoItem;
                    script.Y_Raridade.sprite = item.Raridade;
                    script.Y_ButtonEvent.onClick = item.b_event;

                    newButton.transform.SetParent(parentPapelInventarioColecaoElemental);

                    newButton.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);
                    newButton.transform.localScale = new Vector3(1, 1, 1);
                    newButton.transform.localRotation = new Quaternion(0, 0, 0, 0);
                }

                i++;


            }
        }
    }
    
    /// <summary>
    /// Same selector and parents pattern, applied to MakeButtonBuyMosaico with
    /// _PapelBuyListColecaoMosaico. The shop branch fills parentPapelInventarioColecaoMosaico.
    /// </summary>
    private void MakeColecao_Papel_Mosaico(int inventory_0ORLoja1)
    {
        int i = 0;
        if (inventory_0ORLoja1 == 0) {
            foreach (var item in MakeButtonBuyMosaico) {
                if (_PapelBuyListColecaoMosaico[i] == 1) {
                    var newButton = Instantiate(buttonInventary);
                    var script = newButton.GetComponent<InventoryButton>();
                    script.Y_Item_image.sprite = item.Background;
                    script.Y_Colecao.sprite = item.ColecaoItem;
                    script.Y_Raridade.sprite = item.Raridade;
                    script.Y_ButtonEvent.onClick = item.b_event;

                    newButton.transform.SetParent(parentPapelInventario);

                    newButton.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);
                    newButton.transform.localScale = new Vector3(1, 1, 1);
                    newButton.transform.localRotation = new Quaternion(0, 0, 0, 0);
                }

                i++;


            }
        }
        else if (inventory_0ORLoja1 == 1)
        {
            foreach (var item in MakeButtonBuyMosaico) {
                if (_PapelBuyListColecaoMosaico[i] == 0) {
                    var newButton = Instantiate(buttonInventary);
                    var script = newButton.GetComponent<InventoryButton>();
                    script.Y_Item_image.sprite = item.Background;
                    script.Y_Colecao.sprite = item.ColecaoItem;
                    script.Y_Raridade.sprite = item.Raridade;
                    script.Y_ButtonEvent.onClick = item.b_event;

                    newButton.transform.SetParent(parentPapelInventarioColecaoMosaico);

                    newButton.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);
                    newButton.transform.localScale = new Vector3(1, 1, 1);
                    newButton.transform.localRotation = new Quaternion(0, 0, 0, 0);
                }

                i++;


            }
        }
    }
    
    
    /// <summary>
    /// Handles MakeButtonBuyColecaoRandom1 with its flag list _PapelBuyListColecaoRandom1. Argument
    /// 0 adds owned items to parentPapelInventario, and argument 1 adds unowned items to
    /// parentPapelInventarioColecaoRandom1.
    /// </summary>
    private void MakeColecao_Papel_Random1(int inventory_0ORLoja1)
    {
        int i = 0;
        if (inventory_0ORLoja1 == 0) {
            foreach (var item in MakeButtonBuyColecaoRandom1) {
                if (_PapelBuyListColecaoRandom1[i] == 1) {
                    var newButton = Instantiate(buttonInventary);
                    var script = newButton.GetComponent<InventoryButton>();
                    script.Y_Item_image.sprite = item.Background;
                    script.Y_Colecao.sprite = item.ColecaoItem;
                    script.Y_Raridade.sprite = item.Raridade;
                    script.Y_ButtonEvent.onClick = item.b_event;

                    newButton.transform.SetParent(parentPapelInventario);

                    newButton.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);
                    newButton.transform.localScale = new Vector3(1, 1, 1);
                    newButton.transform.localRotation = new Quaternion(0, 0, 0, 0);
                }

                i++;


            }
        }
        else if (inventory_0ORLoja1 == 1)
        {
            foreach (var item in MakeButtonBuyColecaoRandom1) {
                if (_PapelBuyListColecaoRandom1[i] == 0) {
                    var newButton = Instantiate(buttonInventary);
                    var script = newButton.GetComponent<InventoryButton>();
                    script.Y_Item_image.sprite = item.Background;
                    script.Y_Colecao.sprite = item.ColecaoItem;
                    script.Y_Raridade.sprite = item.Raridade;
                    script.Y_ButtonEvent.onClick = item.b_event;

                    newButton.transform.SetParent(parentPapelInventarioColecaoRandom1);

                    newButton.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);
                    newButton.transform.localScale = new Vector3(1, 1, 1);
                    newButton.transform.localRotation = new Quaternion(0, 0, 0, 0);
                }

                i++;


            }
        }
    }
    
    
    /// <summary>
    /// Counterpart of MakeColecao_Papel_Random1 for MakeButtonBuyColecaoRandom2, reading
    /// _PapelBuyListColecaoRandom2 and using parentPapelInventarioColecaoRandom2 as the shop
    /// container.
    /// </summary>
    private void MakeColecao_Papel_Random2(int inventory_0ORLoja1)
    {
        int i = 0;
        if (inventory_0ORLoja1 == 0) {
            foreach (var item in MakeButtonBuyColecaoRandom2) {
                if (_PapelBuyListColecaoRandom2[i] == 1) {
                    var newButton = Instantiate(buttonInventary);
                    var script = newButton.GetComponent<InventoryButton>();
                    script.Y_Item_image.sprite = item.Background;
                    script.Y_Colecao.sprite = item.ColecaoItem;
                    script.Y_Raridade.sprite = item.Raridade;
                    script.Y_ButtonEvent.onClick = item.b_event;

                    newButton.transform.SetParent(parentPapelInventario);

                    newButton.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);
                    newButton.transform.localScale = new Vector3(1, 1, 1);
                    newButton.transform.localRotation = new Quaternion(0, 0, 0, 0);
                }

                i++;


            }
        }
        else if (inventory_0ORLoja1 == 1)
        {
            foreach (var item in MakeButtonBuyColecaoRandom2) {
                if (_PapelBuyListColecaoRandom2[i] == 0) {
                    var newButton = Instantiate(buttonInventary);
                    var script = newButton.GetComponent<InventoryButton>();
                    script.Y_Item_image.sprite = item.Background;
                    script.Y_Colecao.sprite = item.ColecaoItem;
                    script.Y_Raridade.sprite = item.Raridade;
                    script.Y_ButtonEvent.onClick = item.b_event;

                    newButton.transform.SetParent(parentPapelInventarioColecaoRandom2);

                    newButton.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);
                    newButton.transform.localScale = new Vector3(1, 1, 1);
                    newButton.transform.localRotation = new Quaternion(0, 0, 0, 0);
                }

                i++;


            }
        }
    }
    
    
    /// <summary>
    /// Builds MakeButtonBuyColecaoCores through the same 0/1 selector. Owned items go to
    /// parentPapelInventario, and unowned ones go to parentPapelInventarioColecaoCores.
    /// </summary>
    private void MakeColecao_Papel_Cores(int inventory_0ORLoja1)
    {
        int i = 0;
        if (inventory_0ORLoja1 == 0) {
            foreach (var item in MakeButtonBuyColecaoCores) {
                if (_PapelBuyListColecaoCores[i] == 1) {
                    // print writes to the Unity console once for each owned item in this
                    // collection, before its button is created.
                    print("here");
                    var newButton = Instantiate(buttonInventary);
                    var script = newButton.GetComponent<InventoryButton>();
                    script.Y_Item_image.sprite = item.Background;
                    script.Y_Colecao.sprite = item.ColecaoItem;
                    script.Y_Raridade.sprite = item.Raridade;
                    script.Y_ButtonEvent.onClick = item.b_event;

                    newButton.transform.SetParent(parentPapelInventario);

                    newButton.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);
                    newButton.transform.localScale = new Vector3(1, 1, 1);
                    newButton.transform.localRotation = new Quaternion(0, 0, 0, 0);
                }

                i++;


            }
        }
        else if (inventory_0ORLoja1 == 1)
        {
            foreach (var item in MakeButtonBuyColecaoCores) {
                if (_PapelBuyListColecaoCores[i] == 0) {
                    var newButton = Instantiate(buttonInventary);
                    var script = newButton.GetComponent<InventoryButton>();
                    script.Y_Item_image.sprite = item.Background;
                    script.Y_Colecao.sprite = item.ColecaoItem;
                    script.Y_Raridade.sprite = item.Raridade;
                    script.Y_ButtonEvent.onClick = item.b_event;

                    newButton.transform.SetParent(parentPapelInventarioColecaoCores);

                    newButton.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);
                    newButton.transform.localScale = new Vector3(1, 1, 1);
                    newButton.transform.localRotation = new Quaternion(0, 0, 0, 0);
                }

                i++;


            }
        }
    }
    
    
   
    
    /// <summary>
    /// Builds MakeButtonBuyColecaoHerois through the same 0/1 selector, filtered by
    /// _PapelBuyListColecaoHerois. The shop branch fills parentPapelInventarioColecaoHerois.
    /// </summary>
    private void MakeColecao_Papel_Heroi(int inventory_0ORLoja1)
    {
        int i = 0;
        if (inventory_0ORLoja1 == 0) {
            foreach (var item in MakeButtonBuyColecaoHerois) {
                if (_PapelBuyListColecaoHerois[i] == 1) {
                    var newButton = Instantiate(buttonInventary);
                    var script = newButton.GetComponent<InventoryButton>();
                    script.Y_Item_image.sprite = item.Background;
                    script.Y_Colecao.sprite = item.ColecaoItem;
                    script.Y_Raridade.sprite = item.Raridade;
                    script.Y_ButtonEvent.onClick = item.b_event;

                    newButton.transform.SetParent(parentPapelInventario);

                    newButton.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);
                    newButton.transform.localScale = new Vector3(1, 1, 1);
                    newButton.transform.localRotation = new Quaternion(0, 0, 0, 0);
                }

                i++;


            }
        }
        else if (inventory_0ORLoja1 == 1)
        {
            foreach (var item in MakeButtonBuyColecaoHerois) {
                if (_PapelBuyListColecaoHerois[i] == 0) {
                    var newButton = Instantiate(buttonInventary);
                    var script = newButton.GetComponent<InventoryButton>();
                    script.Y_Item_image.sprite = item.Background;
                    script.Y_Colecao.sprite = item.ColecaoItem;
                    script.Y_Raridade.sprite = item.Raridade;
                    script.Y_ButtonEvent.onClick = item.b_event;

                    newButton.transform.SetParent(parentPapelInventarioColecaoHerois);

                    newButton.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);
                    newButton.transform.localScale = new Vector3(1, 1, 1);
                    newButton.transform.localRotation = new Quaternion(0, 0, 0, 0);
                }

                i++;


            }
        }
    }
    
    
    /// <summary>
    /// Unlike the paper collection builders that take a selector, this one puts owned ColecaoRua
    /// items into parentPapelInventarioColecaoRua rather than the shared parentPapelInventario.
    /// MakeBuyButtonColecaoRua handles the flag-0 side.
    /// </summary>
    private void MakeInventoryButtonColecaoRua() {
        int i = 0;

        foreach (var item in MakeButtonBuyColecaoRua)
        {

            // Example: flags [0, 1, 1] produce two buttons here, one for each of the last two
            // items, and one button in the shop builder.
            if (_PapelBuyListColecaoRua[i]==1)
            {
                var newButton = Instantiate(buttonInventary);
                var script = newButton.GetComponent<InventoryButton>();
                script.Y_Item_image.sprite = item.Background;
                script.Y_Colecao.sprite = item.ColecaoItem;
                script.Y_Raridade.sprite = item.Raridade;
                script.Y_ButtonEvent.onClick = item.b_event;

                newButton.transform.SetParent(parentPapelInventarioColecaoRua);

                newButton.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);
                newButton.transform.localScale = new Vector3(1, 1, 1);
                newButton.transform.localRotation = new Quaternion(0, 0, 0, 0);
            }
            
            i++;
        }
    }
    /// <summary>
    /// Shop counterpart of MakeInventoryButtonLinha. It walks the same MakeButtonLinhas and
    /// _LinhaBuyList, but keeps entries equal to 0 and parents them to Parent_Linhas.
    /// </summary>
    private void MakeBuyLinha() {
        int i = 0;

        foreach (var item in MakeButtonLinhas)
        {
            if (_LinhaBuyList[i]==0)
            {
                var newButton = Instantiate(buttonInventary);
                var script = newButton.GetComponent<InventoryButton>();
                script.Y_Item_image.sprite = item.Background;
                script.Y_Colecao.sprite = item.ColecaoItem;
                script.Y_Raridade.sprite = item.Raridade;
                script.Y_ButtonEvent.onClick = item.b_event;

                newButton.transform.SetParent(Parent_Linhas);

                newButton.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);
                newButton.transform.localScale = new Vector3(1, 1, 1);
                newButton.transform.localRotation = new Quaternion(0, 0, 0, 0);
            }
            
            i++;
        }
    }
    
    
    /// <summary>
    /// Shop builder for ColecaoRua: entries of _PapelBuyListColecaoRua equal to 0 become buttons
    /// under Parent_ColecaoRua.
    /// </summary>
    private void MakeBuyButtonColecaoRua() {
        int i = 0;

        foreach (var item in MakeButtonBuyColecaoRua)
        {
            if (_PapelBuyListColecaoRua[i]==0)
            {
                var newButton = Instantiate(buttonInventary);
                var script = newButton.GetComponent<InventoryButton>();
                script.Y_Item_image.sprite = item.Background;
                script.Y_Colecao.sprite = item.ColecaoItem;
                script.Y_Raridade.sprite = item.Raridade;
                script.Y_ButtonEvent.onClick = item.b_event;

                newButton.transform.SetParent(Parent_ColecaoRua);

                newButton.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);
                newButton.transform.localScale = new Vector3(1, 1, 1);
                newButton.transform.localRotation = new Quaternion(0, 0, 0, 0);
            }
            
            i++;
        }
    }
    /// <summary>
    /// Shop builder for MakeButtonBuyTimes that also tracks how many buttons it made. An empty
    /// result sets the Achive_Times preference.
    /// </summary>
    private void MakeBuyButtonTimes() {
        int i = 0;
        // Only the Count of this list is read afterwards; the clones themselves stay in the scene
        // under Parent_Times.
        List<GameObject> times_Itens = new List<GameObject>();
        foreach (var item in MakeButtonBuyTimes)
        {
            if (_PapelBuyListTimes[i]==0)
            {
                var newButton = Instantiate(buttonInventary);
                var script = newButton.GetComponent<InventoryButton>();
                script.Y_Item_image.sprite = item.Background;
                script.Y_Colecao.sprite = item.ColecaoItem;
                script.Y_Raridade.sprite = item.Raridade;
                script.Y_ButtonEvent.onClick = item.b_event;

                newButton.transform.SetParent(Parent_Times);

                newButton.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);
                newButton.transform.localScale = new Vector3(1, 1, 1);
                newButton.transform.localRotation = new Quaternion(0, 0, 0, 0);
                // Each clone is recorded only after it has been configured and parented, so the
                // list counts exactly the buttons this call added.
                times_Itens.Add(newButton);
                
            }
            
            i++;
            
        }

        // Count is 0 when no flag equals 0 or when MakeButtonBuyTimes is empty. Example: flags [1,
        // 1] create nothing, so the key is written. Flags [1, 0] create one button, and the key is
        // left as it was.
        if (times_Itens.Count == 0)
        {
            
            // Only ever writes the string "true". Nothing in this method sets the key back when
            // later calls do find items to offer.
            PlayerPrefs.SetString("Achive_Times","true");
        }
    }
}
