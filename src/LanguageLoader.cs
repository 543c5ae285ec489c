/*
 * Builds fixed in-memory tables of menu labels in three languages and of dialog lines with their
 * screen, order and character numbers. It then copies the chosen language into PlayerPrefs entries
 * that can be read back by key. Start fills every table, stores per-screen dialog counts, resolves
 * the saved language choice into AppCount.LanguageSelected and raises AppCount.LanguageChanged.
 * Update does nothing until that flag is set. It then writes the labels and dialogs for the chosen
 * language, saves the choice and clears the flag, so a later change only needs those two AppCount
 * values set again. All tables are static, so the contents come from whichever Start ran last.
 */
using UnityEngine;

public class LanguageLoader : MonoBehaviour {

/// <summary>
/// Number used in each label's PlayerPrefs key: slot i is written under "LANG" plus this value.
/// Most slots use their own index, but slots 1, 8, 10, 16, 17, 46 and 47 all hold 99. They
/// therefore share the key "LANG99", and the text of slot 47, written last, is what remains there.
/// </summary>
public static int[] UN_KEY_COMMONLANG;
/// <summary>
/// Label text by slot for language 1; Spanish and Portuguese hold the same slots for languages 2
/// and 3.
/// </summary>
public static string[] USA;
public static string[] Spanish;
public static string[] Portuguese;
/// <summary>
/// Screen number of each dialog slot; Update joins it with UN_KEY to form that dialog's PlayerPrefs
/// key.
/// </summary>
public static int[] SceenKey;
/// <summary>
/// Position of each dialog slot within its screen, restarting at 0 whenever SceenKey moves to a new
/// value.
/// </summary>
public static int[] UN_KEY;
/// <summary>
/// Value stored under the "Dialogterm" keys when language 2 or 3 is chosen.
/// </summary>
public static int[] CH_TEM;
/// <summary>
/// Integer stored beside each dialog under its "CharGet" key, using the same screen and position as
/// the text.
/// </summary>
public static int[] Character;
/// <summary>
/// Dialog text by slot, aligned index for index with SceenKey, UN_KEY and Character.
/// </summary>
public static string[] USA_Dialogs;
public static string[] Spanish_Dialogs;
public static string[] Portuguese_Dialogs;
/// <summary>
/// One flag per label slot, set to true as Update writes that slot for any of the three languages.
/// </summary>
public static bool[] UpdateLanguageComplete;
/// <summary>
/// Sets the length of every table below. Label slots up to 57 are assigned, so it must be at least
/// 58 or Start throws IndexOutOfRangeException. Slots past the assigned ones keep the default of 0
/// or null and are still visited by the loops in Update.
/// </summary>
public  int IndexSize;
	// Use this for initialization
	void Start ()
	{
		UpdateLanguageComplete= new bool[IndexSize];

		/// Common Langugage ///
		USA= new string[IndexSize];
		Spanish= new string[IndexSize];
		Portuguese= new string[IndexSize];
		UN_KEY= new int[IndexSize];
		Character = new int[IndexSize];
		SceenKey= new int[IndexSize];
		CH_TEM = new int[IndexSize];
		/// Common Langugage ///
		/// Episode 1 ///
		USA_Dialogs = new string[IndexSize];
		Spanish_Dialogs = new string[IndexSize];
		Portuguese_Dialogs = new string[IndexSize];
		/// Episode 1 ///
		
		
		
		
		UN_KEY_COMMONLANG= new int[IndexSize];
		// Label numbers are fixed here. Changing one makes Update write that slot's text under a
		// different "LANG" key from then on.
		UN_KEY_COMMONLANG[0] = 0;
		UN_KEY_COMMONLANG[1] = 99;
		UN_KEY_COMMONLANG[2] = 2;
		UN_KEY_COMMONLANG[3] = 3;
		UN_KEY_COMMONLANG[4] = 4;
		UN_KEY_COMMONLANG[5] = 5;
		UN_KEY_COMMONLANG[6] = 6;
		UN_KEY_COMMONLANG[7] = 7;
		UN_KEY_COMMONLANG[8] = 99;
		UN_KEY_COMMONLANG[9] = 9;
		UN_KEY_COMMONLANG[10] = 99;
		UN_KEY_COMMONLANG[11] = 11;
		UN_KEY_COMMONLANG[12] = 12;
		UN_KEY_COMMONLANG[13] = 13;
		UN_KEY_COMMONLANG[14] = 14;
		UN_KEY_COMMONLANG[15] = 15;
		UN_KEY_COMMONLANG[16] = 99;
		UN_KEY_COMMONLANG[17] = 99;
		UN_KEY_COMMONLANG[18] = 18;
		UN_KEY_COMMONLANG[19] = 19;
		UN_KEY_COMMONLANG[20] = 20;
		UN_KEY_COMMONLANG[21] = 21;
		UN_KEY_COMMONLANG[22] = 22;
		UN_KEY_COMMONLANG[23] = 23;
		UN_KEY_COMMONLANG[24] = 24;
		UN_KEY_COMMONLANG[25] = 25;
		UN_KEY_COMMONLANG[26] = 26;
		UN_KEY_COMMONLANG[27] = 27;
		UN_KEY_COMMONLANG[28] = 28;
		UN_KEY_COMMONLANG[29] = 29;
		UN_KEY_COMMONLANG[30] = 30;
		UN_KEY_COMMONLANG[31] = 31;
		UN_KEY_COMMONLANG[32] = 32;
		UN_KEY_COMMONLANG[33] = 33;
		UN_KEY_COMMONLANG[34] = 34;
		UN_KEY_COMMONLANG[35] = 35;
		UN_KEY_COMMONLANG[36] = 36;
		UN_KEY_COMMONLANG[37] = 37;
		UN_KEY_COMMONLANG[38] = 38;
		UN_KEY_COMMONLANG[39] = 39;
		UN_KEY_COMMONLANG[40] = 40;
		UN_KEY_COMMONLANG[41] = 41;
		UN_KEY_COMMONLANG[42] = 42;
		UN_KEY_COMMONLANG[43] = 43;
		UN_KEY_COMMONLANG[44] = 44;
		UN_KEY_COMMONLANG[45] = 45;
		UN_KEY_COMMONLANG[46] = 99;
		UN_KEY_COMMONLANG[47] = 99;
		UN_KEY_COMMONLANG[48] = 48;
		UN_KEY_COMMONLANG[49] = 49;
		UN_KEY_COMMONLANG[50] = 50;
		UN_KEY_COMMONLANG[51] = 51;
		UN_KEY_COMMONLANG[52] = 52;
		UN_KEY_COMMONLANG[53] = 53;
		UN_KEY_COMMONLANG[54] = 54;
		UN_KEY_COMMONLANG[55] = 55;
		UN_KEY_COMMONLANG[56] = 56;
		UN_KEY_COMMONLANG[57] = 57;
		/////////////////////////////////////////////////////////////////
		
		USA[0] = "Play";
		USA[1] = "Quit";
		USA[2] = "Feedback";
		USA[3] = "Options";
		USA[4] = "Next Episode";
		USA[5] = "Language";
		USA[6] = "Cancel";
		USA[7] = "Save";
		USA[8] = "Reset";
		USA[9] = "Sound";
		USA[10] = "Display";
		USA[11] = "Touch Sensitivity";
		USA[12] = "Music Volume";
		USA[13] = "SFX Volume";
		USA[14] = "Voice Volume";
		USA[15] = "Run in Background";
		USA[16] = "Adjust Zoom Sensitivity";
		USA[17] = "Analog Controller";
		USA[18] = "Light";
		USA[19] = "Brightness";
		USA[20] = "Contrast";
		USA[21] = "Select Language";
		USA[22] = "Go Back";
		USA[23] = "Next Episode";
		USA[24] = "Skip";
		USA[25] = "Casual";
		USA[26] = "Medium";
		USA[27] = "Challenging";
		USA[28] = "Best Time";
		USA[29] = "Best Score";
		USA[30] = "Clue Collected";
		USA[31] = "Yes";
		USA[32] = "No";
		USA[33] = "Min";
		USA[34] = "Sec";
		USA[35] = "Score";
		USA[36] = "Time";
		USA[37] = "Hint";
		USA[38] = "Items Left";
		USA[39] = "Clue";
		USA[40] = "Pause";
		USA[41] = "Retry";
		USA[42] = "Main Menu";
		USA[43] = "Resume";
		USA[44] = "Next Level";
		USA[45] = "Diary Pages Collected	";
		USA[46] = "Total Time";
		USA[47] = "Total Score";
		USA[48] = "Best Time";
		USA[49] = "Best Score";
		USA[50] = "Next";
		USA[51] = "Collect all 8 Diary Pages in different scenes to unlock the next episode";
		USA[52] = "Mystery Asylum – Chapter 5: Mystery Town coming soon	";
		USA[53] = "Are You Sure You Want To Exit"; 
		USA[54] = "Play";
		USA[55] = "Congratulations";
		USA[56] = "Times Up";
		USA[57] = "Previous Episode";
		
		// Same slot order as USA; for example, choosing language 2 replaces the text under "LANG0"
		// with this slot 0 entry.
		Spanish[0] = "Jugar";
		Spanish[1] = "Salir";
		Spanish[2] = "Feedback";
		Spanish[3] = "Opciones";
		Spanish[4] = "Próximo Episodio";
		Spanish[5] = "Idioma";
		Spanish[6] = "Cancelar";
		Spanish[7] = "Guardar";
		Spanish[8] = "Reiniciar";
		Spanish[9] = "Sonido";
		Spanish[10] = "Video";
		Spanish[11] = "Sensibilidad";
		Spanish[12] = "Volumen Música";
		Spanish[13] = "Volumen SFX";
		Spanish[14] = "Volumen Voces";
		Spanish[15] = "Correr en el Fondo";
		Spanish[16] = "Ajustar Sensiblidad del Zoom";
		Spanish[17] = "Control Análogo";
		Spanish[18] = "Luz";
		Spanish[19] = "Brillo";
		Spanish[20] = "Contraste";
		Spanish[21] = "Seleccionar Idioma";
		Spanish[22] = "Volver";
		Spanish[23] = "Próximo Episodio";
		Spanish[24] = "Saltar";
		Spanish[25] = "Casual";
		Spanish[26] = "Medio";
		Spanish[27] = "Desafiante";
		Spanish[28] = "Mejor Tiempo";
		Spanish[29] = "Mejor Puntaje";
		Spanish[30] = "páginas Recogido";
		Spanish[31] = "Si";
		Spanish[32] = "No";
		Spanish[33] = "Min";
		Spanish[34] = "Sec";
		Spanish[35] = "Puntaje";
		Spanish[36] = "Tiempo";
		Spanish[37] = "Indicio";
		Spanish[38] = "Objetos Restantes";
		Spanish[39] = "páginas";
		Spanish[40] = "Pausa";
		Spanish[41] = "Volver a Intentar";
		Spanish[42] = "Menu Principal";
		Spanish[43] = "Reanudar";
		Spanish[44] = "P'roximo Nivel";
		Spanish[45] = "páginas Recogido";
		Spanish[46] = "Tiempo Total";
		Spanish[47] = "Puntaje Total";
		Spanish[48] = "Mejor Tiempo";
		Spanish[49] = "Mejor Puntaje";
		Spanish[50] = "P'roximo";
		Spanish[51] = "Recoger los  carta escondidas  en las diferentes escenas para desbloquear el próximo episódio";
		Spanish[52] = "Aventuras asilo – Capítulo 5: Próximamente cidade Misteriosas";
		Spanish[53] = "Salida";
		Spanish[54] = "Jugar";
		Spanish[55] = "Enhorabuena";
		Spanish[56] = "Se acabó el tiempo";
		Spanish[57] = "Anterior Episodio";
		
		// Same slot order again, used when language 3 is chosen.
		Portuguese[0] = "Jogar";
		Portuguese[1] = "Abandonar";
		Portuguese[2] = "Comentarios";
		Portuguese[3] = "Opções";
		Portuguese[4] = "Próximo Episódio";
		Portuguese[5] = "Línguas";
		Portuguese[6] = "Cancelar";
		Portuguese[7] = "Guardar";
		Portuguese[8] = "Reinicializar";
		Portuguese[9] = "Som";
		Portuguese[10] = "Video";
		Portuguese[11] = "Sensibilidade";
		Portuguese[12] = "Volumen Música";
		Portuguese[13] = "Volumen SFX";
		Portuguese[14] = "Volumen Voces";
		Portuguese[15] = "Executar em Segundo Plano";
		Portuguese[16] = "Ajustar Sensiblidad del Zoom";
		Portuguese[17] = "Control Análogo";
		Portuguese[18] = "Exposição";
		Portuguese[19] = "Brilho";
		Portuguese[20] = "Contraste";
		Portuguese[21] = "Escolha o Idioma";
		Portuguese[22] = "Voltar";
		Portuguese[23] = "Próximo Episódio";
		Portuguese[24] = "Saltar";
		Portuguese[25] = "Casual";
		Portuguese[26] = "Medio";
		Portuguese[27] = "Desafiante";
		Portuguese[28] = "Melhor Tempo";
		Portuguese[29] = "Melhor Pontuação";
		Portuguese[30] = "páginas Colectado";
		Portuguese[31] = "Sim";
		Portuguese[32] = "Ñao";
		Portuguese[33] = "Min";
		Portuguese[34] = "Sec";
		Portuguese[35] = "Pontuação";
		Portuguese[36] = "Tempo";
		Portuguese[37] = "Sugestão";
		Portuguese[38] = "Restantes";
		Portuguese[39] = "páginas";
		Portuguese[40] = "Pausa";
		Portuguese[41] = "Tentar Novamente";
		Portuguese[42] = "Menu Principal";
		Portuguese[43] = "Reanudar";
		Portuguese[44] = "Próximo Nível";
		Portuguese[45] = "páginas Recolectado";
		Portuguese[46] = "Tempo Total";
		Portuguese[47] = "Pontuação Total";
		Portuguese[48] = "Melhor Tiempo";
		Portuguese[49] = "Melhor Pontuação";
		Portuguese[50] = "Próximo";
		Portuguese[51] = "Colete todos os 8 carta escondidas em cenas diferentes para desbloquear o próximo episódio";
		Portuguese[52] = "Aventuras asilo – Capítulo 5: Próximamente cidade Misteriosas";
		Portuguese[53] = "Saída";
		Portuguese[54] = "Jogar";
		Portuguese[55] = "Parabéns";
		Portuguese[56] = "Tiempo Esgotado";
		Portuguese[57] = "Anterior Episódio";
		
		// Numbers each dialog within its screen. For every SceenKey value, the slots with that
		// value carry 0, 1, 2 and so on, in order. For example, slots 17 to 20 are on screen 3 and
		// are numbered 0 to 3.
		UN_KEY[0] = 0;
		UN_KEY[1] = 1;
		UN_KEY[2] = 2;
		UN_KEY[3] = 3;
		UN_KEY[4] = 4;
		UN_KEY[5] = 5;
		UN_KEY[6] = 6;
		UN_KEY[7] = 7;
		UN_KEY[8] = 0;
		UN_KEY[9] = 1;
		UN_KEY[10] = 2;
		UN_KEY[11] = 0;
		UN_KEY[12] = 1;
		UN_KEY[13] = 2;
		UN_KEY[14] = 0;
		UN_KEY[15] = 1;
		UN_KEY[16] = 2;
		UN_KEY[17] = 0;
		UN_KEY[18] = 1;
		UN_KEY[19] = 2;
		UN_KEY[20] = 3;
		UN_KEY[21] = 0;
		UN_KEY[22] = 1;
		UN_KEY[23] = 2;
		UN_KEY[24] = 0;
		UN_KEY[25] = 1;
		UN_KEY[26] = 0;
		UN_KEY[27] = 1;
		UN_KEY[28] = 0;
		UN_KEY[29] = 1;
		UN_KEY[30] = 0;
		UN_KEY[31] = 1;
		UN_KEY[32] = 2;
		UN_KEY[33] = 0;
		UN_KEY[34] = 0;
		UN_KEY[35] = 1;
		UN_KEY[36] = 2;
		UN_KEY[37] = 0;
		UN_KEY[38] = 1;
		UN_KEY[39] = 0;
		UN_KEY[40] = 1;
		UN_KEY[41] = 0;
		UN_KEY[42] = 0;
		UN_KEY[43] = 1;
		UN_KEY[44] = 2;
		UN_KEY[45] = 3;
		UN_KEY[46] = 4;
		UN_KEY[47] = 5;
		UN_KEY[48] = 6;
		UN_KEY[49] = 7;
		UN_KEY[50] = 8;
		
		// Mostly 1; slot 44 holds 3, and slots 1, 2, 4 and 46 hold 2. For example, slot 44 is
		// stored under "18CharGet2", next to its text under "18DialogGet2".
		Character[0] = 1;
		Character[1] = 2;
		Character[2] = 2;
		Character[3] = 1;
		Character[4] = 2;
		Character[5] = 1;
		Character[6] = 1;
		Character[7] = 1;
		Character[8] = 1;
		Character[9] = 1;
		Character[10] = 1;
		Character[11] = 1;
		Character[12] = 1;
		Character[13] = 1;
		Character[14] = 1;
		Character[15] = 1;
		Character[16] = 1;
		Character[17] = 1;
		Character[18] = 1;
		Character[19] = 1;
		Character[20] = 1;
		Character[21] = 1;
		Character[22] = 1;
		Character[23] = 1;
		Character[24] = 1;
		Character[25] = 1;
		Character[26] = 1;
		Character[27] = 1;
		Character[28] = 1;
		Character[29] = 1;
		Character[30] = 1;
		Character[31] = 1;
		Character[32] = 1;
		Character[33] = 1;
		Character[34] = 1;
		Character[35] = 1;
		Character[36] = 1;
		Character[37] = 1;
		Character[38] = 1;
		Character[39] = 1;
		Character[40] = 1;
		Character[41] = 1;
		Character[42] = 1;
		Character[43] = 1;
		Character[44] = 3;
		Character[45] = 1;
		Character[46] = 2;
		Character[47] = 1;
		Character[48] = 1;
		Character[49] = 1;
		Character[50] = 1;
		
		// Groups the dialog slots into contiguous screens: slots 0–7 on screen 1, 8–10 on 11,
		// 11–13 on 2, and so on up to 42–50 on 18. Each group's size is the count Start stores
		// below as GetTotalDialog for that screen.
		SceenKey[0] = 1;
		SceenKey[1] = 1;
		SceenKey[2] = 1;
		SceenKey[3] = 1;
		SceenKey[4] = 1;
		SceenKey[5] = 1;
		SceenKey[6] = 1;
		SceenKey[7] = 1;
		SceenKey[8] = 11;
		SceenKey[9] = 11;
		SceenKey[10] = 11;
		SceenKey[11] = 2;
		SceenKey[12] = 2;
		SceenKey[13] = 2;
		SceenKey[14] = 12;
		SceenKey[15] = 12;
		SceenKey[16] = 12;
		SceenKey[17] = 3;
		SceenKey[18] = 3;
		SceenKey[19] = 3;
		SceenKey[20] = 3;
		SceenKey[21] = 13;
		SceenKey[22] = 13;
		SceenKey[23] = 13;
		SceenKey[24] = 4;
		SceenKey[25] = 4;
		SceenKey[26] = 14;
		SceenKey[27] = 14;
		SceenKey[28] = 5;
		SceenKey[29] = 5;
		SceenKey[30] = 15;
		SceenKey[31] = 15;
		SceenKey[32] = 15;
		SceenKey[33] = 6;
		SceenKey[34] = 16;
		SceenKey[35] = 16;
		SceenKey[36] = 16;
		SceenKey[37] = 7;
		SceenKey[38] = 7;
		SceenKey[39] = 17;
		SceenKey[40] = 17;
		SceenKey[41] = 8;
		SceenKey[42] = 18;
		SceenKey[43] = 18;
		SceenKey[44] = 18;
		SceenKey[45] = 18;
		SceenKey[46] = 18;
		SceenKey[47] = 18;
		SceenKey[48] = 18;
		SceenKey[49] = 18;
		SceenKey[50] = 18;
		
		//////////////////////////////////////
		//// Episode 1 ///
		USA_Dialogs[0] = "Hello Mr. Huden. I am Detective Ray Bennet. Would you tell me what happened here?	";
		USA_Dialogs[1] = "Hello detective. I was out having drinks with my friend and neighbour Brandon Jones. And our wives stayed back. They had plans to watch a chick-flick.      ";
		USA_Dialogs[2] = "When we came back, we found Brandon`s wife Mary here at the bottom of the stairs and Emily in our bedroom.  	";
		USA_Dialogs[3] = "And where is Mr. Jones now?	";                                                                                       
		USA_Dialogs[4] = "He lost all control when he saw his wife detective. He is of a weak heart. Gave him a sedative to rest.  	";              
		USA_Dialogs[5] = "Hmmmn!!! Thank you for your help Mr. Huden. I will carry on with my investigation.     ";
		USA_Dialogs[6] = "Mrs. Jones was shot from a close range exactly between her eyes. 	";
		USA_Dialogs[7] = "From the position of her body, it appears she fell down the stairs when she was shot.    ";
		USA_Dialogs[8] = "The thread on Mrs. Jones clothes do not match any carpet in the mansion.     ";
		USA_Dialogs[9] = "Moreover, the amount of blood tells me that she was shot somewhere else. Why would the killer move the body?	";
		USA_Dialogs[10] = "Something is not right here. Let`s take a look at Mrs. Huden`s body.	  ";
		USA_Dialogs[11] = "Mrs. Huden was not shot. She died when she was pushed into the full length mirror. She hit her head hard on the frame.  	"; 
		USA_Dialogs[12] = "Unlike her friend, Mrs. Huden was killed in her bedroom. 	";
		USA_Dialogs[13] = "The only thing that seems to be missing is her jewellery box. 	";
		USA_Dialogs[14] = "The gash on Mrs. Huden`s cheek does not look like it was made from the mirror shards. 	";
		USA_Dialogs[15] = "The bruise around the gash explains that she was slapped and most probably the ring he was wearing made the gash. 	";
		USA_Dialogs[16] = "I guess I should go talk to Mr. Jones.  	  ";
		USA_Dialogs[17] = "Mr. Jones is resting now. I will take a look around.   	";
		USA_Dialogs[18] = "From the markings on the floor, it seems like a rug used to be here.	";
		USA_Dialogs[19] = "I wonder where it is now.	";
		USA_Dialogs[20] = "What is this? ";
		USA_Dialogs[21] = "According to it, Mr. Jones has sent an off-white rug to the dry cleaners. 	";
		USA_Dialogs[22] = "This cannot be a coincidence. 	";
		USA_Dialogs[23] = "I should look around more. 	";
		USA_Dialogs[24] = "I have a feeling that there's more to the story than this.  	";
		USA_Dialogs[25] = "This patch in the garden seems freshly dug-up. I wonder what can be here? 	";
		USA_Dialogs[26] = "It belongs to Mrs. Huden. All of the stolen jewellery is in here. 	";
		USA_Dialogs[27] = "I will head over to the dry clearners now.	";
		USA_Dialogs[28] = "I have talked to the cleaner. He confirmed that he picked up a rug from Mr. Jones` house.   ";
		USA_Dialogs[29] = "It has not been cleaned as of yet. Let`s see if my doubts are correct. 	  ";
		USA_Dialogs[30] = "This is the carpet from Mr. Jones` house. It still has bloodstains on it.    ";
		USA_Dialogs[31] = "I will send it to the forensics department.  ";
		USA_Dialogs[32] = "I will head to the hospital now.     ";
		USA_Dialogs[33] = "I think I should check on the post mortem report of both the victims.	  ";
		USA_Dialogs[34] = "According to the report, Mrs. Jones has no marks on her body to indicate she fell from the stairs.   ";
		USA_Dialogs[35] = "Moreover, as i suspected the gash on Mrs. Huden`s cheek was not made by any glass sharpnel. Someone slapped her hard, it seems.  	";
		USA_Dialogs[36] = "There robbery story was a sham. I just need more evidence to put these guys behind bar.   ";
		USA_Dialogs[37] = "According to the maid, Mr. Huden has out with Mr. Jone`s.  	";
		USA_Dialogs[38] = "Let`s search this place from top to bottom.   	";
		USA_Dialogs[39] = "The ring ripped Mrs. Huden`s cheek when her husband slapped her.	  ";
		USA_Dialogs[40] = "I will head to Mr. Jones` house now.	  ";
		USA_Dialogs[41] = "Now to find the gun that was used to kill Mrs. Jones.	  ";
		USA_Dialogs[42] = "Hello Mr. Jones and Mr. Huden. Good to see both of you are together.	  ";
		USA_Dialogs[43] = "You can keep each other company in prison as well.	  ";
		USA_Dialogs[44] = "What rubbish are you talking about?	  ";
		USA_Dialogs[45] = "You are both under-arrest for the murder of your wives. We have enough proof so no use denying it.	  ";
		USA_Dialogs[46] = "It was an accident detective. I never meant to kill her. 	  ";
		USA_Dialogs[47] = "But you did Mr. Huden and that is enough to put you away for the rest of your life.	  ";
		USA_Dialogs[48] = "Congratulations, you have solved the mystery behind the double murder.	  ";
		USA_Dialogs[49] = "There are plenty of other cases out there just waiting to be solved by Ray Bennet.	  ";
		USA_Dialogs[50] = "Try out the other episodes from Mystery Case.	  ";
		
		/////////////////////////////////////////////////////////////////
		
		PlayerPrefs.SetInt("GetTotalDialog1",8);
		PlayerPrefs.SetInt("GetTotalDialog2",3);
		PlayerPrefs.SetInt("GetTotalDialog3",4);
		PlayerPrefs.SetInt("GetTotalDialog4",2);
		PlayerPrefs.SetInt("GetTotalDialog5",2);
		PlayerPrefs.SetInt("GetTotalDialog6",1);
		PlayerPrefs.SetInt("GetTotalDialog7",2);
		PlayerPrefs.SetInt("GetTotalDialog8",1);
		/////////////////////////////////////////////////////////////////
		PlayerPrefs.SetInt("GetTotalDialog11",3);
		PlayerPrefs.SetInt("GetTotalDialog12",3);
		PlayerPrefs.SetInt("GetTotalDialog13",3);
		PlayerPrefs.SetInt("GetTotalDialog14",2);
		PlayerPrefs.SetInt("GetTotalDialog15",3);
		PlayerPrefs.SetInt("GetTotalDialog16",3);
		PlayerPrefs.SetInt("GetTotalDialog17",2);
		PlayerPrefs.SetInt("GetTotalDialog18",9);
		
		// PlayerPrefs.GetInt returns 0 for a key that was never set, so a first run takes this
		// branch, starts in language 1 and saves that choice.
		if(PlayerPrefs.GetInt("GLC")==0)
		{
			AppCount.LanguageSelected =1;
			PlayerPrefs.SetInt("SelectedLanuuage" , 1);
		}
		else
		{
			// A stored choice of 0 is treated as no choice and also falls back to language 1.
			if(PlayerPrefs.GetInt("SelectedLanuuage")==0)
			{
				AppCount.LanguageSelected =1;
				PlayerPrefs.SetInt("SelectedLanuuage" , 1);
			}
			else
			{
				// Any other stored number is used as is. Update only has cases for 1, 2 and 3, so
				// any other value writes no text there.
				AppCount.LanguageSelected = PlayerPrefs.GetInt("SelectedLanuuage");
				
			}
		}
		// Raising the flag makes the next Update push the chosen language into PlayerPrefs.
		// Without it, the keys keep whatever an earlier run left in them.
		AppCount.LanguageChanged =true;
	}
	
	// Update is called once per frame
	void Update () 
	{
		// The flag gates all writing, so the copying runs once per language change rather than
		// every frame.
		if(AppCount.LanguageChanged)
		{
			switch(AppCount.LanguageSelected)
			{
			case 1:
			{
				// Slot i's text goes to "LANG" plus that slot's number. For example, slot 3 writes
				// "Options" to "LANG3".
				for (int i =0 ;i<UN_KEY_COMMONLANG.Length;i++)
				{
					PlayerPrefs.SetString("LANG"+UN_KEY_COMMONLANG[i].ToString() , USA[i]);
					UpdateLanguageComplete[i] =true;
				}
				
				// Each dialog key joins the screen number, a fixed word and the position within
				// the screen. Slot 8 is on screen 11 at position 0, so its text goes to
				// "11DialogGet0" and its Character value 1 goes to "11CharGet0".
				for (int i =0 ;i<UN_KEY.Length;i++)
				{
					PlayerPrefs.SetString(""+SceenKey[i]+"DialogGet"+UN_KEY[i], USA_Dialogs[i]);
					PlayerPrefs.SetInt(""+SceenKey[i]+"CharGet"+UN_KEY[i], Character[i]);
					// Logs both keys for every dialog slot, giving two console lines per slot on
					// each language change.
					print("Key = "+SceenKey[i]+"DialogGet"+UN_KEY[i]);
					print("Char = "+SceenKey[i]+"CharGet"+UN_KEY[i]+" <> Rate = "+ Character[i] ) ;
					
				}
			}break;
				
			// Labels follow the same path as case 1, using the Spanish text.
			case 2:
			{
				for (int i =0 ;i<UN_KEY_COMMONLANG.Length;i++)
				{
					PlayerPrefs.SetString("LANG"+UN_KEY_COMMONLANG[i].ToString() , Spanish[i]);
					UpdateLanguageComplete[i] =true;
				}
				
				// Dialogs here use a different key shape from case 1. They are keyed by "Dialog"
				// and "Dialogterm" plus the UN_KEY number alone, with no screen number and no
				// "CharGet" entry.
				for (int i =0 ;i<UN_KEY.Length;i++)
				{
					PlayerPrefs.SetString("Dialogterm"+UN_KEY[i],CH_TEM[i].ToString());
					PlayerPrefs.SetString("Dialog"+UN_KEY[i], Spanish_Dialogs[i]);
					
				}
			}break;
				
			// Same shape as case 2, using the Portuguese tables.
			case 3:
			{
				for (int i =0 ;i<UN_KEY_COMMONLANG.Length;i++)
				{
					PlayerPrefs.SetString("LANG"+UN_KEY_COMMONLANG[i].ToString() , Portuguese[i]);
					UpdateLanguageComplete[i] =true;
				}
				
				for (int i =0 ;i<UN_KEY.Length;i++)
				{
					PlayerPrefs.SetString("Dialogterm"+UN_KEY[i],CH_TEM[i].ToString());
					PlayerPrefs.SetString("Dialog"+UN_KEY[i], Portuguese_Dialogs[i]);
				}
			}break;
				
				
			}// Switch Case
			// Saved after the switch, so even a number without a case is stored and comes back on
			// the next Start.
			PlayerPrefs.SetInt("SelectedLanuuage" ,AppCount.LanguageSelected);
			// Clearing the flag stops repeat writes. Setting it again after changing
			// LanguageSelected triggers another full rewrite of the labels and dialogs.
			AppCount.LanguageChanged = false;
		}// Language Changed
	}//Update
}
