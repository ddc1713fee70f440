using UnityEngine;


/// <summary>
/// Every field is static and initialised by its declaration, so the values are in place the first
/// time any member of the class is read. The fields are not readonly or const, so an assignment
/// anywhere in the assembly replaces the text for every later reader. Because the class is
/// internal, only code in the same assembly can reach it.
/// </summary>
internal static class FrenchStrings
{
	// HUD
	public static string Preview_Mouse = "avant-première: Veuillez utiliser la souris pour modifier les paramètres";	
	/// <summary>
	/// Holds the bare word with no trailing dots or spaces, so any progress marks have to be added
	/// by whatever shows it.
	/// </summary>
	public static string Loading = "Chargement";


	// Options Popup
	public static string Quit = "Quitter";
	/// <summary>
	/// Quit and Quit_To_Desktop are separate entries, so the short word and the longer phrase can
	/// be changed on their own.
	/// </summary>
	public static string Quit_To_Desktop = "Quitter vers le bureau";
	public static string Resume_Game = "Reprendre la partie";
	public static string Cancel = "Annuler";
	/// <summary>
	/// Yes pairs with Cancel as the two answers for the questions in the confirmation section
	/// further down.
	/// </summary>
	public static string Yes = "Oui";	
	/// <summary>
	/// The wording is an action phrase in the infinitive, the usual French form for a button label.
	/// </summary>
	public static string Explore_The_Island = "Explorer l'île";


	// Main Menu Settings
	public static string Settings = "Paramètres";
	/// <summary>
	/// Back and the section words around it are single words so they fit narrow tab or button
	/// labels.
	/// </summary>
	public static string Back = "Retour";
	public static string Audio = "Audio";
	public static string Video = "Vidéo";
	public static string Game = "Jeu";	


	// Main Menu Audio
	public static string Music_On_Off = "Musique activée/désactivée";
	/// <summary>
	/// Each On_Off label names both states in one string, "activée/désactivée", rather than keeping
	/// one entry per state.
	/// </summary>
	public static string Narration_On_Off = "Narration activée/désactivée";
	/// <summary>
	/// The past participles agree with the noun: feminine singular here and for music, masculine
	/// plural for sound effects, feminine plural for subtitles. A new noun needs matching endings
	/// on both participles.
	/// </summary>
	public static string Sound_Fx_On_Off = "Effets sonores activés/désactivés";
	public static string Subtitles_On_Off = "Sous-titres activés/désactivés";
	

	// Main Menu Video
	public static string AA_On_Off = "Anti-aliasing activé/désactivé";
	/// <summary>
	/// Follows the same "activé/désactivé" pattern as the anti-aliasing entry above, with the
	/// masculine form to match "Grain".
	/// </summary>
	public static string Film_Grain_On_Off = "Grain de film activé/désactivé";
	/// <summary>
	/// The French text speaks of real-time shadow distance, so the text, not the field name, says
	/// what the setting shows.
	/// </summary>
	public static string Lightmap_Distance = "Distance des ombres en temps réel";
	/// <summary>
	/// This entry and the five after it are all upper case and form a scale of quality or distance
	/// steps; keeping them upper case keeps them consistent with each other.
	/// </summary>
	public static string Close = "PROCHE";
	public static string Medium = "MOYEN";
	public static string Normal = "NORMAL";
	public static string Far = "LOIN";
	public static string Low = "BAS";
	public static string Superb = "SUPERBE";
	/// <summary>
	/// Upper case like the scale words above, so a confirm button drawn next to them looks the
	/// same.
	/// </summary>
	public static string Set = "DÉFINIR";
	/// <summary>
	/// The English technical word "clipping" is kept inside the French text, as it is for the
	/// terrain entry further down.
	/// </summary>
	public static string Object_ClippingDistance = "Distance clipping objets";
	public static string Overall_Graphical_Quality = "Qualité graphique générale";
	/// <summary>
	/// The field name is plural but the text is singular, "Résolution d'écran"; the displayed text
	/// is what the literal holds.
	/// </summary>
	public static string Resolutions = "Résolution d'écran";
	/// <summary>
	/// The cast and receive labels end in masculine singular "activé/désactivé", while the general
	/// shadows label below uses the feminine plural to agree with "Ombres".
	/// </summary>
	public static string Small_Objects_Cast = "Les petits objets projettent des ombres activé/désactivé";
	public static string Small_Objects_Receive = "Les petits objets reçoivent des ombres activé/désactivé";
	/// <summary>
	/// Agrees with "Ombres" (feminine plural), so its ending is "activées/désactivées".
	/// </summary>
	public static string Small_Objects_Shadows = "Ombres des petits objets activées/désactivées";
	public static string Terrain_Clipping_Distance = "Distance clipping terrain";


	// Main Menu Game
	public static string Gamma_Level = "Niveau gamma";	
	/// <summary>
	/// Holds the past participle "Terminé", as a state label rather than a command.
	/// </summary>
	public static string Complete = "Terminé";
	/// <summary>
	/// The unit "(degrés)" is part of the literal, so a number shown next to it needs no unit of
	/// its own.
	/// </summary>
	public static string FOV = "Angle de vue (degrés)";	
	public static string ObjectHightlightText = "Mettre en surbrillance les objets";
	/// <summary>
	/// The key-binding labels all follow "Touche pour …" (key for …), so the list reads the same
	/// way in each row of a binding menu.
	/// </summary>
	public static string Walk_Forwards_Key = "Touche pour avancer";
	public static string Walk_Backwards_Key = "Touche pour reculer";
	public static string Strafe_Left_Key = "Touche pour aller vers la gauche";
	public static string Strafe_Right_Key = "Touche pour aller vers la droite";
	public static string Show_Compass_Key = "Touche pour afficher la boussole";
	public static string Object_Information_Key = "Touche pour les informations sur l'objet";
	public static string Open_Inventory_Key = "Touche pour ouvrir l'inventaire";
	public static string Cycle_Inventory_Left_Key = "Touche pour faire défiler l'inventaire vers la gauche";
	public static string Cycle_Inventory_Right_Key = "Touche pour faire défiler l'inventaire vers la droite";
	/// <summary>
	/// Upper case like Set, and longer, since it asks for a new key to be pressed.
	/// </summary>
	public static string Set_New = "DÉFINIR NOUVELLE TOUCHE";
	public static string Show_Journal_Key = "Touche pour afficher le journal";
	/// <summary>
	/// A short state word, "Utilisé", for a key or slot that is already taken.
	/// </summary>
	public static string In_Use = "Utilisé";


	// LANGUAGE
	public static string Language	= "Langue";
	/// <summary>
	/// Language names are written in French and with a capital letter, as a French menu lists them.
	/// </summary>
	public static string English	= "Anglais";
	/// <summary>
	/// Unlike the other names, this one names the language of this table itself, shown here in the
	/// French word.
	/// </summary>
	public static string French		= "Français";
	public static string German		= "Allemand";
	public static string Spanish	= "Espagnol";
	public static string Brazilian_Portuguese	= "Portugais_brésilien";
	public static string Polish		= "Polonais";
	public static string Russian	= "Russe";

	// Confirmation of changes
	public static string Are_You_Sure_You_Want_To_Quit = "Êtes-vous sûr\nde vouloir quitter\u00A0?";
	public static string Exit_To_Main_Menu = "Quitter pour aller au menu principal\u00A0?";
	public static string Play_From_This_New_Checkpoint = "Jouer à partir de ce Point de passage\u00A0?";
	public static string Start_A_New_Game = "Commencer une\nnouvelle partie\u00A0?";
	public static string Please_Confirm_Your_Choice = "Veuillez confirmer\nvotre choix";	
	/// <summary>
	/// Breaks after "changer" with \n, so the first line holds the verb and the second the object
	/// of the change.
	/// </summary>
	public static string Please_Confirm_Resolution_Change = "Souhaitez-vous changer\nla résolution du jeu\u00A0?";
	public static string Please_Confirm_Language_Change = "Souhaitez-vous changer\nla langue\u00A0?";



	// STATISTICS
	public static string Stats_Foot_Steps_Taken = "Nombre de pas = ";
	/// <summary>
	/// Each statistics label ends in " = " with a trailing space, so a value placed straight after
	/// it reads correctly. For example "Kilomètres parcourus = " followed by 12 gives "Kilomètres
	/// parcourus = 12".
	/// </summary>
	public static string Stats_kilometres_Walked = "Kilomètres parcourus = ";
	public static string Stats_Total_No_Objects_Examined = "Nombre total d'objets examinés = ";
	public static string Stats_Total_No_Secrets_Found = "Nombre total de secrets trouvés = ";
	/// <summary>
	/// Unlike the unit words below, this label keeps its trailing space, so the first number can be
	/// placed straight after it.
	/// </summary>
	public static string Stats_Time_Exploring = "Temps d'exploration = ";
	public static string Stats_Hours = "heures";
	/// <summary>
	/// "minutes et" carries the conjunction with it and, like "heures" and "secondes", has no
	/// leading or trailing space, so spaces around numbers must be added when the parts are joined.
	/// </summary>
	public static string Stats_Minutes_And = "minutes et";
	public static string Stats_Seconds = "secondes";
	/// <summary>
	/// Ends in " = ", so a count can follow directly, and it pairs with the out-of-five entry
	/// below.
	/// </summary>
	public static string Stats_MacLaughin_Family_Graves_Found = "Tombes de la famille MacLaughlin trouvées = ";
	/// <summary>
	/// The fixed 5 matches the five family grave entries further down, numbered 1 to 5.
	/// </summary>
	public static string Stats_Out_Of_5 = "sur 5";



	// Prologue
	public static string PrologueTitle_Prologue = "Prologue:";
	/// <summary>
	/// The prologue title is split in two: a label ending in a colon and the place name.
	/// </summary>
	public static string PrologueTitle_PitCairnPoint = "Pointe Pitcairn";


	// Title Credits
	public static string Title_Welcome = "Bienvenue";
	/// <summary>
	/// Title_To is the contraction "au", which in French agrees with the masculine noun "Mont" that
	/// follows.
	/// </summary>
	public static string Title_To = "au";
	/// <summary>
	/// The field names do not match their text: Title_Montagues holds "Mont de" and Title_Mount
	/// holds "Montague". Read in declaration order with spaces between them, Welcome, To, Montagues
	/// and Mount give "Bienvenue au Mont de Montague".
	/// </summary>
	public static string Title_Montagues = "Mont de";
	public static string Title_Mount = "Montague";
	public static string Title_Acknowledgements = "Remerciements";
	public static string Title_A_heartfelt_thanks_goes_to = "Un grand merci à";
	/// <summary>
	/// A full sentence of thanks kept as one literal, unlike the split title words above.
	/// </summary>
	public static string Title_IndieGoGo = "Toutes les personnes qui ont participé par le biais d'Indiegogo";
	public static string Title_Statistics = "Statistiques";
	/// <summary>
	/// Both states are wrapped in parentheses in the literal, so they can follow an achievement
	/// name without added punctuation.
	/// </summary>
	public static string Title_Completed = "(Terminé)";
	public static string Title_NotCompleted = "(Non terminé)";
	public static string Title_Achievement = "Accomplissement\u00A0:";
	public static string Title_For = "pour";
	public static string Title_Soundtrack = "merci pour la bande-son magnifique";
	public static string Title_AmusingBug = "J'ai découvert un autre bug amusant";
	public static string Title_Riddell = "un grand merci pour la superbe interprétation des voix";
	/// <summary>
	/// Each credit line here starts with \n, so appending it to earlier text always starts it on a
	/// new line.
	/// </summary>
	public static string Title_Everyone_at_Dortebex = "\nTout le monde à Dortebex";
	public static string Title_Everyone_at_Elririo = "\nTout le monde à Elririo";
	public static string Title_Everyone_at_TorveRel = "\nLocalisation: Linguaveria Studio";
	public static string Title_Elririo = "\nElririo";
	/// <summary>
	/// These role titles keep their English text in this French table; each still starts with \n
	/// like the lines above.
	/// </summary>
	public static string Title_Elririo_HeadofQA = "\nHead of QA";
	public static string Title_Elririo_AccountManager = "\nAccount Manager";
	public static string Title_Elririo_FunctionalityQA = "\nFunctionality QA";
	public static string Title_Elririo_QAProjectLead = "\nQA Project Lead";
	public static string Title_Elririo_QATechnicians = "\nQA Technicians";
	public static string Title_Elririo_LocalisationQA = "\nLocalisation QA";
	public static string Title_Elririo_HeadofLocalisationGames = "\nHead of Localisation - Games";
	public static string Title_Elririo_LocalisationQAProjectCoordinator = "\nLocalisation QA Project Coordinator";
	public static string Title_Elririo_LocalisationQATechnicians = "\nLocalisation QA Technicians";


	// Triggers
	public static string Trigger_Hermits_Shack = "La cabane du vieil ermite";
	/// <summary>
	/// The trigger names here repeat the road sign texts further down word for word, so renaming a
	/// place means changing both sections to keep them matching.
	/// </summary>
	public static string Trigger_Store_Shed = "La remise de la boutique";
	public static string Trigger_Overlook = "Le vieil observatoire";
	public static string Trigger_Old_WoodShed = "La vieille remise en bois";
	public static string Trigger_Fishermans_Beach = "La plage du pêcheur";
	public static string Trigger_Mulligans_Slope = "La côte de Mulligan";
	public static string Trigger_OSullivans_Strand = "La rive d'O'Sullivan";
	public static string Trigger_Brennans_Folly = "La folie de Brennan";
	public static string Trigger_McKennas_Dock = "Le quai de McKenna";
	public static string Trigger_Lighthouse = "Le phare d'O'Sullivan";
	public static string Trigger_BlindFoxsTongue = "La langue du renard aveugle";
	/// <summary>
	/// Unlike the place names above, this trigger is a full sentence telling the player a secret
	/// area was found.
	/// </summary>
	public static string Trigger_Secret = "Vous avez trouvé une zone secrète";


	// Inventory
	public static string Inventory_Item_Added = "Un élément a été ajouté à votre inventaire";
	/// <summary>
	/// The number 5 is part of the text only; the text limits nothing by itself.
	/// </summary>
	public static string Inventory_TooManyItems = "Vous ne pouvez porter que 5 éléments en même temps";

	// Inventory Objects
	public static string Inventory_WalkingStick = "Accomplissement\u00A0:\nUne canne, c'est beaucoup mieux maintenant";
	/// <summary>
	/// The inventory item names start with an indefinite article and a capital letter, unlike the
	/// scenery objects further down, which start in lower case.
	/// </summary>
	public static string Inventory_Bridge2_Handle = "Une poignée";
	public static string Inventory_Generator_Can = "Un bidon contenant du carburant";
	public static string Inventory_A_WalkingStick = "Une éventuelle canne";
	public static string Inventory_A_Set_Of_Keys = "Un trousseau de clés";
	/// <summary>
	/// Kept in the inventory group even though its name starts with Puzzle_; it is a locked-door
	/// message, not an item name.
	/// </summary>
	public static string Puzzle_WoodShed_Door = "Une clé est nécessaire pour ouvrir cette porte";
	public static string Inventory_Vinyl_Record_1 = "Un disque en vinyle intact";
	public static string Inventory_Press_E = "Astuce du Mont de Montague\u00A0:\nExaminez les environs";



	// Puzzles
	public static string Puzzle_Well_Handle = "Une petite manivelle en métal";
	/// <summary>
	/// Describes the empty socket that takes the crank named in the entry above.
	/// </summary>
	public static string Puzzle_Well_HandleHolder = "Un axe en métal avec un emplacement pour ce qui pourrait être une poignée";
	public static string Puzzle_Safe_Combination_Text = "'Appuyer sur ENTRÉE pour définir";
	public static string Puzzle_Safe = "Un vieux coffre-fort rouillé";
	public static string Puzzle_Safe_Combination = "Le disque de combinaison du coffre-fort";
	public static string Puzzle_Safe_Handle = "La poignée de fermeture du coffre-fort";
	/// <summary>
	/// The failure text is hedged ("semble être"), which matches the other blocked-object messages.
	/// </summary>
	public static string Puzzle_Safe_Wrong_Combination = "La combinaison semble être incorrecte";
	public static string Puzzle_Safe_CombinationSet = "Combinaison définie";
	public static string Puzzle_BridgeA_HandleSlot = "Un emplacement étrange";
	public static string Puzzle_BridgeA_Valve_Wheel = "Une vanne de pression";
	public static string Puzzle_WoodShed_Complete = "La vieille porte en bois grince en s'ouvrant";
	/// <summary>
	/// The gate and wood shed completion texts both use "grince … en s'ouvrant" to describe
	/// opening.
	/// </summary>
	public static string Puzzle_Bridge2_Complete = "Le portail grince doucement en s'ouvrant";
	public static string Puzzle_Bridge2_A_Strange_Gear = "Un étrange dispositif mécanique";
	public static string Puzzle_Bridge2_Heavy_Post = "Une poutre impossible à soulever";
	public static string Puzzle_Bridge2_Handle_Pivot = "Un emplacement vide";
	public static string Puzzle_ElectricalBox_Gate_Open = "Le portail en métal s'ouvre doucement";
	public static string Puzzle_ElectricalBox_Handle = "L'électricité crée des étincelles en passant dans ses circuits";
	public static string Puzzle_ElectricalBox_NoElec = "Les circuits semblent grillés";
	public static string Puzzle_Spinner = "Une bobine en bois colorée";
	public static string Puzzle_Slot = "Une étrange boîte avec une ouverture";
	public static string Puzzle_Spinner_Complete = "Vous entendez le bruit de l'air grondant sous le bâtiment.";
	public static string Old_Clock = "Une horloge cassée - 10h10";
	public static string An_Old_Generator = "Un vieux générateur";
	public static string The_Old_Generator = "Le vieux générateur";
	public static string A_Gramaphone = "Un gramophone";
	public static string Electrical_Handle = "Une poignée électrique";
	public static string Electrical_Gate = "Un portail";
	public static string The_Gate_Wont_Open = "Le portail ne veut pas s'ouvrir";
	/// <summary>
	/// The same text is held again by This_Lid_Appears_Locked further down, so changing one does
	/// not change the other.
	/// </summary>
	public static string This_Door_Appears_Locked = "Cette porte semble être bloquée";
	public static string Puzzle_Sundial_Plinth = "Un cadran solaire, il est probablement préférable de l'utiliser avec un gnomon";
	public static string Puzzle_Sundial_Distant_Click = "Vous entendez un cliquetis distant";
	public static string Puzzle_Sundial_Reset = "Un cliquetis interne réinitialise le compteur";
	public static string Puzzle_Sundial_Handle = "Une petite poignée en métal";
	/// <summary>
	/// UseMouse1 has no trailing space and UseMouse2 starts with one, so joining them directly
	/// gives a single sentence; UseMouse2 then breaks with \n before the rest.
	/// </summary>
	public static string Puzzle_Sundial_UseMouse1 = "Cliquez sur l'un des boutons de la souris";
	public static string Puzzle_Sundial_UseMouse2 = " ou sur les touches [A] et [B] de la manette\npour retourner sur l'île";
	public static string Puzzle_Sundial_Caster = "Gnomon";
	public static string Puzzle_Overlook = "Une sculpture bizarre avec une horloge gravée en relief";
	/// <summary>
	/// Starts in lower case, so it reads as a continuation or a short hint rather than a full
	/// sentence.
	/// </summary>
	public static string Puzzle_Overlook_QuitInfo = "cliquez sur le bouton droit de la souris pour retourner sur l'île";
	public static string Puzzle_PuzzleGates_Piece = "Un petit morceau de pierre gravée d'une façon très ornée";
	/// <summary>
	/// The _Truncated entry has the same words as the one above with a \n added, giving a two-line
	/// form for narrow displays. A change to the wording needs to be made in both.
	/// </summary>
	public static string Puzzle_PuzzleGates_Piece_Truncated = "Un petit morceau de pierre\ngravée d'une façon très ornée";
	public static string Puzzle_PuzzleGates_Plinth = "Un cadre en bois gravé d'une façon très ornée";
	public static string Puzzle_PuzzleGates_NoElec = "Il ne semble pas y avoir d'électricité dans ce portail";
	public static string Puzzle_WoodenGate_Closed = "Vous devez ouvrir le loquet du portail";
	public static string Puzzle_Oustanding_Task = "Vous avez encore une tâche non effectuée à terminer";
	public static string Puzzle_Heavy_Wooden_Door = "Une lourde porte en bois";
	public static string Puzzle_Broken_Oar = "Un morceau de rame cassée";
	public static string Puzzle_CaveDoor_Mechanism = "Vous semblez avoir assemblé le mécanisme de la porte";
	public static string Puzzle_CaveDoor_Thread = "Une étrange vis en bois traversée par un trou";
	/// <summary>
	/// Same pairing as the stone piece above: identical words, with a \n after "bois" for a
	/// two-line layout.
	/// </summary>
	public static string Puzzle_CaveDoor_Thread_Truncated = "Une étrange vis en bois\ntraversée par un trou";
	public static string Puzzle_CaveDoor_Pole = "Une perche en métal robuste passe sous cette porte";
	public static string Puzzle_CaveDoor_Lifter = "Peut-être est-ce un étrange appareil mécanique de levage\u00A0?";
	public static string Puzzle_CaveDoor_Lifter_Top = "Une étrange ouverture permettant d'accueillir une vis";
	public static string Puzzle_CaveDoor_Sign = "Un petit panneau en bois - 55 10 14 82";
	public static string Puzzle_TriPuzzle_WoodenTop = "Une boussole en bois gravée d'une façon très ornée";
	public static string Puzzle_TriPuzzle_StonePlinth = "Un socle en pierre";
	public static string Puzzle_TriPuzzle_FootPlate = "Une assiette étrange en métal avec des marques de pieds";
	public static string Puzzle_TriPuzzle_Complete = "Vous entendez un tintement métallique distant";
	public static string Puzzle_HeatFan_Candle = "une bougie";
	/// <summary>
	/// Candle slots 1 to 6 all hold the same sentence; they are separate fields, so each one can be
	/// changed alone.
	/// </summary>
	public static string Puzzle_HeatFan_CandleSlot1 = "Un étrange emplacement circulaire usé par la chaleur";
	public static string Puzzle_HeatFan_CandleSlot2 = "Un étrange emplacement circulaire usé par la chaleur";
	public static string Puzzle_HeatFan_CandleSlot3 = "Un étrange emplacement circulaire usé par la chaleur";
	public static string Puzzle_HeatFan_CandleSlot4 = "Un étrange emplacement circulaire usé par la chaleur";
	public static string Puzzle_HeatFan_CandleSlot5 = "Un étrange emplacement circulaire usé par la chaleur";
	public static string Puzzle_HeatFan_CandleSlot6 = "Un étrange emplacement circulaire usé par la chaleur";
	public static string Puzzle_HeatFan_Fan = "Un ventilateur en métal rayé";
	public static string Puzzle_CogPuzzle_Cog = "un petit mécanisme en bois";
	public static string Puzzle_CogPuzzle_Cog1 = "Un mécanisme en bois";
	public static string Puzzle_CogPuzzle_Lid = "Un couvercle en bois";
	public static string Puzzle_CogPuzzle_Handle = "Une petite poignée en bois";
	/// <summary>
	/// Written in the first person, like the blockage messages below, as the player character's own
	/// thought.
	/// </summary>
	public static string Puzzle_CogPuzzle_Cog1NotInplace = "Je devrais peut-être examiner de nouveau le schéma";
	public static string Puzzle_CogPuzzle_BarInTheWay = "Il y a une barre bloquant le couvercle en bois";
	public static string Puzzle_Semaphore_GlassLid = "Un couvercle en bois vitré";
	public static string Puzzle_Semaphore_AncientStone = "Une pierre antique";
	public static string Puzzle_Semaphore_BrennansSign = "Une plaque descriptive en bois";
	public static string Puzzle_Semaphore_SmallBronzeKey = "Une petite clé en bronze";
	public static string Puzzle_Semaphore_SmallCopperKey = "Une petite clé en cuivre";
	public static string Puzzle_Semaphore_SemaphoreCase = "Une petite boîte en bois contenant 4 disques";
	public static string Puzzle_Semaphore_StoneStore = "Une petite zone de stockage";
	public static string Puzzle_Semaphore_Disk = "Un petit disque en bois avec un visage peint";
	public static string Puzzle_TriPuzzle_Lock_Open = "La serrure rouillée de la porte s'ouvre";
	public static string Puzzle_TriPuzzle_Tip = "Un dessin intéressant";
	public static string Puzzle_TriPuzzle_Well = "Un puits à eau";
	/// <summary>
	/// Despite the DEMOTEXT name, the literal is an ordinary sentence about hearing a mechanism in
	/// the plinth.
	/// </summary>
	public static string Puzzle_TriPuzzle_DEMOTEXT = "Vous entendez le bruit d'un mécanisme dans le socle";
	public static string TriTop_NotWorking = "La roue en bois semble être bloquée d'une certaine façon";


	// Scenery / Puzzle Blockages etc..
	public static string Handle_Wont_Budge = "Quelque chose bloque l'ouverture!";
	/// <summary>
	/// The blockage messages say the same kind of thing in several ways, either first person or a
	/// plain statement, so repeated failures can show different wording.
	/// </summary>
	public static string Incorrect_Object = "Cet objet n'est pas le bon";
	public static string I_Need_To_Use_An_Object = "Je dois utiliser un objet sur ça";
	public static string I_Am_Missing_An_Object = "Il me manque un objet";
	public static string This_Is_Not_The_Right_Object = "Ce n'est pas le bon objet";
	public static string I_Seem_To_Be_Missing_An_Object = "Il doit me manquer un objet";
	public static string I_Need_To_Find_An_Object = "Je dois trouver un objet";
	public static string No_Electricity = "Il ne semble pas y avoir d'électricité";
	public static string The_Sculpture_Wont_Budge = "La sculpture est bloquée";
	public static string The_Bridge_Wakes_From_Its_Slumber = "Le pont reprend vie après un long sommeil";
	public static string The_Old_Engine_Grinds_Into_Life = "Le vieux moteur grince en se remettant à fonctionner";
	/// <summary>
	/// Holds "Cette porte semble être bloquée", word for word the same as This_Door_Appears_Locked
	/// above, even though the field name speaks of a lid.
	/// </summary>
	public static string This_Lid_Appears_Locked = "Cette porte semble être bloquée";
	public static string This_Gate_Appears_Locked = "Ce portail semble être bloqué";
	public static string This_Latch_Appears_Stuck = "Le loquet semble être bloqué";


	// Scenery Objects
	public static string Lobster_Pots = "casiers à homards";
	/// <summary>
	/// The scenery names start in lower case with an article, so they can be placed after other
	/// words or capitalised by whatever shows them.
	/// </summary>
	public static string An_Old_WeatherBeaten_Book = "un vieux livre endommagé par les intempéries";
	public static string A_Rain_Drenched_Book = "un livre trempé la pluie";
	public static string A_Tired_Old_Book = "un vieux livre abîmé";
	public static string An_Old_Book = "un vieux livre";
	public static string A_Discarded_Photograph = "une photo abandonnée";
	public static string A_Once_Loved_Photograph = "une photo autrefois aimée";
	public static string Someones_Cherished_Memories = "de beaux souvenirs d'une personne";
	public static string A_Moment_Captured_In_Time = "un moment capturé dans le temps";
	public static string A_Bookmark_In_Time = "un marque-page dans le temps";
	public static string A_Wooden_FootStool = "un tabouret en bois";
	public static string A_Life_Ring = "une bouée de sauvetage";
	public static string A_Wooden_Pallet = "une palette en bois";
	public static string A_Cooking_Pot = "une casserole";
	public static string A_Worn_Kettle = "une bouilloire usée";
	public static string A_Badly_Worn_Jug = "une carafe très usée";
	public static string An_Old_Earthenware_Jug = "une vieille carafe en faïence";
	public static string A_Portable_Cooker = "une cuisinière portative";
	public static string A_Once_Loved_Vase = "un vase autrefois aimé";
	public static string A_Discarded_Pot = "une casserole abandonnée";
	public static string A_Milk_Churn = "un bidon de lait";
	public static string A_Broken_Record = "un disque en vinyle cassé";
	public static string Half_A_Record = "la moitié d'un disque en vinyle cassé";
	public static string A_Piece_Of_A_Record = "un petit morceau de disque";
	public static string A_WashedUp_Barrel = "un baril cassé";
	public static string Wind_Break = "une clôture brise-vent";
	public static string Small_Wooden_Boat = "un petit bateau en bois";
	public static string Beach_Groyne = "un brise-lames de plage";
	/// <summary>
	/// Holds the same text as Small_Wooden_Boat just above, so both objects read the same to the
	/// player.
	/// </summary>
	public static string Forgotten_Fishing_Boat = "un petit bateau en bois";
	public static string Light_Switch = "un interrupteur";
	public static string Dead_Man_1 = "un homme mort, paix à son âme";
	public static string Dead_Man_2 = "cette personne a succombé à quelque chose";
	public static string Dead_Man_3 = "un homme décédé";
	public static string Dead_Woman_1 = "une femme morte, paix à son âme";
	/// <summary>
	/// Holds the same sentence as Dead_Man_2; the sentence is gender-neutral, so it fits either
	/// body.
	/// </summary>
	public static string Dead_Woman_2 = "cette personne a succombé à quelque chose";
	public static string Dead_Woman_3 = "une femme décédée";
	public static string Celtic_Cross_1 = "une pierre tombale";
	public static string Celtic_Cross_2 = "une pierre tombale celtique";
	public static string A_Wooden_Barrel = "un baril en bois";
	public static string A_Filthy_Soaking_Mattress = "un matelas imprégné de saletés";
	public static string Bed_Frame = "un vieux cadre de lit rouillé";
	public static string Dirty_Mattress = "un vieux matelas sale";
	public static string Piece_Paper = "une feuille de papier";
	public static string Wooden_Gate = "un portail en bois";
	public static string Wooden_Gate_Latch = "un loquet rouillé";
	public static string Television = "une télévision";
	public static string Television_Switch = "un petit interrupteur";
	public static string Television_Dial = "la commande de réglage du canal";
	public static string Stove = "une vielle et solide cuisinière à mazout";
	public static string Stove_Door = "porte de la cuisinière";
	public static string Chest_Body = "une armoire en pin";
	public static string StBrigidsCross = "croix de Sainte-Brigitte";
	public static string WoodPecker = "un pivert sculpté... fait par un enfant peut-être\u00A0?";
	public static string DockTie = "un taquet";
	public static string Kettle = "une bouilloire";
	public static string Shrine = "un reliquaire religieux";
	public static string Toilet = "des toilettes sales";
	public static string Religious_Stone = "une pierre religieuse";
	public static string Rusty_Lock = "une serrure rouillée";
	public static string Makeshift_Cross = "une croix de fortune";
	public static string Body_Pile = "un tas de cadavres";
	public static string Slatted_Wooden_Crate = "Une caisse en bois";
	public static string Broken_Cart = "une charrette cassée";
	public static string Metal_Box = "une boîte en métal";
	public static string Letter = "une lettre";
	public static string Bench = "un banc en bois";
	public static string LookoutSign = "un panneau – Point de vue";
	public static string Postcard = "une carte postale";
	/// <summary>
	/// Starts with a capital letter and has no article, unlike the lower-case entries around it.
	/// </summary>
	public static string Drawer = "Tiroir";
	public static string NeglectedBookCabinet = "une étagère à livres abandonnée";
	public static string Wooden_Cabinet_Door = "la porte d'un meuble";
	public static string Gramaphone_Handle = "une manivelle";
	/// <summary>
	/// A full instruction sentence kept among the object names, for the gramophone used before it
	/// has been wound.
	/// </summary>
	public static string Gramaphone_Needs_Winding = "Il faut remonter le gramophone avant de pouvoir l'utiliser";
	public static string Bamboo_Wind_Chimes = "un carillon éolien en bambou";
	public static string Sofa = "un sofa d'aspect ancien";
	public static string Shelving = "des étagères en bois";
	public static string Food_Can = "une vieille boîte de conserve contenant de la nourriture";
	public static string Small_Buoy = "une bouée d'amarrage";
	public static string Old_Suitcase = "une vieille valise";
	public static string Shallow_Grave = "la tombe peu profonde d'une personne";
	public static string Shed = "un abri en bois";
	public static string LogPile = "un tas de bois";
	/// <summary>
	/// Holds the same text as Small_Buoy further up.
	/// </summary>
	public static string Buoy = "une bouée d'amarrage";
	public static string TunnelCage = "une petite cage à treillis métallique";
	public static string TunnelButton = "un petit bouton rouge";
	public static string TunnelCross = "un mausolée pour une personne chère";


	// OBJECT SIGNS
	// Road Signs
	public static string Sign_FishermansBeach = "La plage du pêcheur";
	public static string Sign_MulligansSlope = "La côte de Mulligan";
	/// <summary>
	/// The sign adds "(Cap)" to the same place name used as the prologue title, so the two texts
	/// differ on purpose-built lines.
	/// </summary>
	public static string Sign_PitcairnPoint = "Pointe Pitcairn (Cap)";
	public static string Sign_PitcairnBeach = "Plage Pitcairn";
	public static string Sign_OSullivansStrand = "La rive d'O'Sullivan";
	public static string Sign_Caves = "Grottes";
	public static string Sign_BlindFoxsTongue = "La langue du renard aveugle";
	public static string Sign_McKennasDock = "Le quai de McKenna";
	public static string Sign_FlandersCove = "La crique de Flander";
	public static string Sign_BrennansFolly = "La folie de Brennan";


	// ACHIEVEMENTS
	public static string Achievement1 = "Accomplissement\u00A0:\nTrouver la cabane du vieil ermite";
	public static string Achievement3 = "Accomplissement\u00A0:\nMarcher un kilomètre";
	public static string Achievement4 = "Accomplissement\u00A0:\nMarcher 10 kilomètres";
	public static string Achievement5 = "Accomplissement\u00A0:\nMarcher sur 4 plages";
	public static string Achievement6 = "Accomplissement :\nDémarrer le vieux générateur";
	public static string Achievement7 = "Accomplissement\u00A0:\nC'est quoi toutes ces lumières qui clignotent\u00A0?";
	public static string Achievement8 = "Accomplissement\u00A0:\nLa musique adoucit les mœurs";
	public static string Achievement9 = "Accomplissement\u00A0:\nMettre les MacLaughlin au lit";
	public static string Achievement10 = "Accomplissement\u00A0:\nTrouver les 4 bobines colorées";
	public static string Achievement11 = "Accomplissement\u00A0:\nExaminer 25 objets";
	public static string Achievement12 = "Accomplissement\u00A0:\nExaminer 100 objets";
	public static string Achievement13 = "Accomplissement\u00A0:\nUn vieux dinosaure revenant à la vie";
	public static string Achievement14 = "Accomplissement\u00A0:\nVous êtes un adolescent";
	public static string Achievement15 = "Accomplissement\u00A0:\nVous êtes un adulte";
	public static string Achievement16 = "Accomplissement\u00A0:\nVous êtes une personne âgée";
	public static string Achievement18 = "Accomplissement\u00A0:\nTant de portails";
	public static string Achievement19 = "Accomplissement\u00A0:\nSainte-Brigitte d'Irlande";
	public static string Achievement20 = "Accomplissement\u00A0:\nChaleur et lumière";
	public static string Achievement21 = "Accomplissement :\nTrouver les 5 cartes postales secrètes";


	// MacLaughlin Family Graves
	public static string McLaughlinGrave1 = "Tombe de Cillian MacLaughlin";
	/// <summary>
	/// The family grave names follow "Tombe de" and switch to "Tombe d'" before a vowel, as French
	/// elision requires.
	/// </summary>
	public static string McLaughlinGrave2 = "Tombe de Finn MacLaughlin";
	public static string McLaughlinGrave3 = "Tombe de Grainne MacLaughlin";
	public static string McLaughlinGrave4 = "Tombe d'Aidan MacLaughlin";
	public static string McLaughlinGrave5 = "Tombe d'Eavan MacLaughlin";
	/// <summary>
	/// Each _Found entry repeats the grave name inside a full sentence instead of building it from
	/// the grave name fields, so a change to a name has to be made in both places.
	/// </summary>
	public static string McLaughlinGrave1_Found = "Vous avez trouvé la tombe de Cillian MacLaughlin";
	public static string McLaughlinGrave2_Found = "Vous avez trouvé la tombe de Finn MacLaughlin";
	public static string McLaughlinGrave3_Found = "Vous avez trouvé la tombe de Grainne MacLaughlin";
	public static string McLaughlinGrave4_Found = "Vous avez trouvé la tombe d'Aidan MacLaughlin";
	public static string McLaughlinGrave5_Found = "Vous avez trouvé la tombe d'Eavan MacLaughlin";


	// St. Brigid Crosses
	public static string StBrigidsCrossFound_Part1 = "Vous avez trouvé";
	/// <summary>
	/// The cross message is in three parts with no leading or trailing spaces; Part2 "des" and
	/// Part3 only read correctly with spacing and any numbers added between the parts.
	/// </summary>
	public static string StBrigidsCrossFound_Part2 = "des";
	/// <summary>
	/// Holds the same text as StBrigidsCross in the scenery objects.
	/// </summary>
	public static string StBrigidsCrossFound_Part3 = "croix de Sainte-Brigitte";


	// Secrets
	public static string SecretsFoune_Part3 = "cartes postales secrètes";
	
	
	// Narration - French Translations
	public static string Narration01_Line01 = "Alors que l'eau salée se retire de mes yeux,";
	/// <summary>
	/// The narration is stored one display line per field; a sentence often runs on into the next
	/// field, as Line01 does into Line02, so the lines read correctly only in number order.
	/// </summary>
	public static string Narration01_Line02 = "mon attention se pose sur mes amis à plumes";
	public static string Narration01_Line03 = "qui me scrutent d'en haut.";
	/// <summary>
	/// Line04 breaks mid-sentence after "ce qui a dû" and Line05 finishes it, so a rewording in one
	/// of these usually means changing the other too.
	/// </summary>
	public static string Narration01_Line04 = "J'ai dû passer par-dessus bord. Oui, c'est ce qui a dû";
	public static string Narration01_Line05 = "m'arriver. J'ai sûrement été entraîné par-dessus bord.";
	public static string Narration01_Line06 = "Mes vêtements suggèrent que je travaille en mer, mais";
	public static string Narration01_Line07 = "je n'ai aucun souvenir d'une telle existence, ni même";
	public static string Narration01_Line08 = "de la moindre existence. Je ne me souviens même plus";
	public static string Narration01_Line09 = "de mon propre nom.";
	public static string Narration01_Line10 = "Je dois trouver ce qui m'a amené sur cette plage,";
	public static string Narration01_Line11 = "et comment quitter cet endroit.";
	
	/// <summary>
	/// A new passage starts at Line01 for each narration block; the numbers restart per block, and
	/// the lines carry the numbering within it.
	/// </summary>
	public static string Narration02_Line01 = "Beaucoup de choses ont dû se produire ici,";
	public static string Narration02_Line02 = "ce lieu semble avoir été oublié.";
	public static string Narration02_Line03 = "Tous ces objets autour de moi sont les";
	public static string Narration02_Line04 = "fenêtres sur l'existence de quelqu'un,";
	public static string Narration02_Line05 = "ou sont en fait mes propres souvenirs,";
	/// <summary>
	/// Line06 ends without punctuation because the sentence carries on into Line07.
	/// </summary>
	public static string Narration02_Line06 = "piégés dans mon esprit, oubliés et enfermés";
	
	public static string Narration02_Line07 = "au fin fond de mon cerveau.";
	public static string Narration02_Line08 = "J'ai l'impression que quelqu'un me regarde";
	public static string Narration02_Line09 = "de l'intérieur de ces bâtiments vides,";
	public static string Narration02_Line10 = "autrefois pleins de vie.";
	public static string Narration02_Line11 = "   ";
	public static string Narration02_Line12 = "   ";
	
	public static string Narration02_Line13 = "Est-ce que je crois en Dieu\u00A0?";
	
	public static string Narration03_Line01 = "Encore un autre de ces jours où la";
	public static string Narration03_Line02 = "grisaille a absorbé toutes les couleurs";
	public static string Narration03_Line03 = "du ciel. Sans ces subtils changements";
	public static string Narration03_Line04 = "de teintes, il serait difficile de distinguer";
	public static string Narration03_Line05 = "le jour de la nuit. Cet endroit est semblable";
	public static string Narration03_Line06 = "à une horloge qui se serait arrêtée, et dont";
	public static string Narration03_Line07 = "la façade serait abîmée par le passage du temps.";
	public static string Narration03_Line08 = "Cette grisaille toute puissante m'affecte";
	public static string Narration03_Line09 = "désormais. Je me sens même vaciller au";
	public static string Narration03_Line10 = "bord de ce chronomètre incolore.";
	/// <summary>
	/// A single space, so the entry is never empty yet shows no visible text between the passage
	/// and the closing line.
	/// </summary>
	public static string Narration03_Line11 = " ";
	public static string Narration03_Line12 = "Tic-tac, tic-tac, tic-tac...";
	
	public static string Narration04_Line01 = "Tout cela semble si familier. Je suis";
	public static string Narration04_Line02 = "déjà venu ici\u00A0; si seulement je pouvais me rappeler.";
	public static string Narration04_Line03 = "   ";
	public static string Narration04_Line04 = "J'aurais pu tous les sauver.";
	public static string Narration04_Line05 = "   ";
	public static string Narration04_Line06 = "J'aurais pu sauver tout le monde.";
	public static string Narration04_Line07 = "   ";
	/// <summary>
	/// The "saleté" repetition continues across Line08 and Line09, so these two lines read as one
	/// sentence.
	/// </summary>
	public static string Narration04_Line08 = "Cette saleté d'île,";
	public static string Narration04_Line09 = "cette saleté de pluie, cette saleté de tristesse.";
	public static string Narration04_Line10 = "Jour après jour cette humidité constante";
	public static string Narration04_Line11 = "s'infiltre partout\u00A0; rampant sur tout ce";
	/// <summary>
	/// The literal ends with a trailing space after the full stop.
	/// </summary>
	public static string Narration04_Line12 = "qu'elle trouve, saturant même mes propres pensées. ";
	
	public static string Narration05_Line01 = "J'ai bien peur que le cœur même de cet endroit";
	public static string Narration05_Line02 = "ait cessé de battre. La maladie qui s'est";
	public static string Narration05_Line03 = "répandue sur cette île n'a laissé que la";
	public static string Narration05_Line04 = "tristesse dans son sillage. On dirait que les";
	public static string Narration05_Line05 = "insulaires ont dû faire face à deux choix inévitables";
	public static string Narration05_Line06 = "rester et accepter cette épidémie envahissante,";
	public static string Narration05_Line07 = "ou fuir par tous les moyens possibles.";
	/// <summary>
	/// Two spaces here, while other blank narration lines use one or three; the text shows nothing
	/// visible either way.
	/// </summary>
	public static string Narration05_Line08 = "  ";
	public static string Narration05_Line09 = "Avec tous ces morts autour de moi, je crois que la";
	public static string Narration05_Line10 = "majorité des gens n'ont pas fait le bon choix.";
	
	public static string Narration06_Line01 = "Mes amis à plumes sont de retour,";
	public static string Narration06_Line02 = "avec leurs regards vigilants posés sur moi.";
	public static string Narration06_Line03 = "Ils ne semblent pas avoir été touchés par le";
	public static string Narration06_Line04 = "vide qui a laissé tout le reste si impuissant.";
	public static string Narration06_Line05 = "Sont-ils les derniers vestiges d'une île qui";
	public static string Narration06_Line06 = "respirait, d'une île pleine de couleurs et de vie ?";
	public static string Narration06_Line07 = "Je crois me souvenir de cet endroit.";
	public static string Narration06_Line08 = "Oui, une étrange voix du passé.";
	public static string Narration06_Line09 = "La chaleur du soleil dans le dos alors";
	public static string Narration06_Line10 = "que nous faisions des ricochets sur l'eau.";
	
	/// <summary>
	/// Opens a new passage with a complete sentence, unlike most narration lines, which continue
	/// into the next field.
	/// </summary>
	public static string Narration07_Line01 = "D'abord les images dans la grotte, puis ça.";
	public static string Narration07_Line02 = "Je dois me souvenir. Je dois me souvenir.";
	public static string Narration07_Line03 = "Qu'étais-je avant que ces ténèbres et cette";
	public static string Narration07_Line04 = "confusion ne m'entourent\u00A0?";
	public static string Narration07_Line05 = "Je sais que suis chez moi et que ma famille";
	public static string Narration07_Line06 = "se trouve là, quelque part. Aurais-je pu les";
	public static string Narration07_Line07 = "laisser\u00A0? Aucune personne sensée, saine d'esprit,";
	public static string Narration07_Line08 = "n'aurait abandonné sa propre chair, son propre sang.";
	public static string Narration07_Line09 = "Mais suis-je sensé\u00A0? Suis-je sain d'esprit\u00A0?";
	public static string Narration07_Line10 = "Je dois les trouver.";
	
	public static string Narration08_Line01 = "Je suis déjà venu ici, je connais cet endroit.";
	public static string Narration08_Line02 = "Je connais cet endroit\u00A0!";
	/// <summary>
	/// A single space between the two memories, so the line shows as blank.
	/// </summary>
	public static string Narration08_Line03 = " ";
	public static string Narration08_Line04 = "Je me souviens de la chaleur du soleil dans le dos...";
	public static string Narration08_Line05 = "et d'être allongé avec Rachel. Enlacés dans le sable,";
	public static string Narration08_Line06 = "tellement amoureux. Puis Aine et Peter jouant dans la";
	/// <summary>
	/// Ends with a space after "crabes", and the sentence finishes in Line08.
	/// </summary>
	public static string Narration08_Line07 = "mer, lançant des pierres, cherchant des petits crabes ";
	public static string Narration08_Line08 = "dans les flaques.";
	public static string Narration08_Line09 = " ";
	public static string Narration08_Line10 = "Si curieux et pleins de vie.";
	
	/// <summary>
	/// Narration09 alternates a spoken line with a single space, so each statement is followed by a
	/// visually blank line.
	/// </summary>
	public static string Narration09_Line01 = "Mon fils est en vie.";
	public static string Narration09_Line02 = " ";
	public static string Narration09_Line03 = "Tu entends, mon fils est en vie.";
	public static string Narration09_Line04 = " ";
	public static string Narration09_Line05 = "Qui êtes-vous\u00A0?";
	public static string Narration09_Line06 = " ";
	/// <summary>
	/// The closing question is in upper case, a repeat of Line05 with more emphasis.
	/// </summary>
	public static string Narration09_Line07 = "MAIS QUI ÊTES-VOUS\u00A0?";
	
	/// <summary>
	/// The numbers jump from block 09 to block 12; each block is just a separate set of fields, so
	/// no sequence is implied by the names alone.
	/// </summary>
	public static string Narration12_Line01 = "Mon fils est mort, je l'ai tué de mes mains.";
	public static string Narration12_Line02 = "Je ne quitterai jamais ce lieu oublié,";
	public static string Narration12_Line03 = "je ne suis pas sûr de devoir le faire.";
	public static string Narration12_Line04 = "Je dois découvrir ce qui est arrivé ici. Je dois";
	public static string Narration12_Line05 = "trouver Rachel et Aine. Je dois découvrir la vérité.";
	public static string Narration12_Line06 = "Quels secrets vais-je bien découvrir au";
	public static string Narration12_Line07 = "sommet du Mont de Montague\u00A0?";
	public static string Narration12_Line08 = " ";
	public static string Narration12_Line09 = "Je dois continuer. Je dois aller plus loin.";
	/// <summary>
	/// Ends with "..." and no closing quote or full stop, as the last line of the last narration
	/// block here.
	/// </summary>
	public static string Narration12_Line10 = "Je dois trouver la vérité...";
	
}
