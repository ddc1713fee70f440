/// <summary>
/// Holds the Portuguese text for menus, settings, statistics, credits, location banners, puzzle
/// messages, examine labels, achievements and narration, one public static string field per piece
/// of text. There is no lookup method: other code reads a field directly by name. The fields are
/// static but neither const nor readonly, so each initializer runs once when the class is first
/// touched, and any assignment from inside the assembly replaces that text for every later reader.
/// Several entries are fragments (leading newlines, missing spaces, split sentences) that only read
/// correctly when a caller joins them in the order described beside each group.
/// </summary>
internal static class PortoStrings
{
	/// <summary>
	/// Every field in this class is writable at runtime. Because none is const, callers read the
	/// current value on each access rather than a copy fixed into their own compiled code, so an
	/// edit here takes effect without rebuilding the readers.
	/// </summary>
	public static string Preview_Mouse = "Preview Beta: Please use MOUSE to alter Settings";

	public static string Loading = "Carregando";

	public static string Quit = "Sair";

	/// <summary>
	/// This is separate from Quit even though both begin with "Sair", so changing the wording of
	/// one leaves the other untouched.
	/// </summary>
	public static string Quit_To_Desktop = "Sair e voltar para a área de trabalho";

	public static string Resume_Game = "Continuar o jogo";

	public static string Cancel = "Cancelar";

	public static string Yes = "Sim";

	public static string Explore_The_Island = "Explorar a ilha";

	/// <summary>
	/// The settings headings below (Settings, Back, Audio, Video, Game) contain accented
	/// characters. These are ordinary UTF-16 characters in a C# string, so any font used to draw
	/// them must contain those glyphs.
	/// </summary>
	public static string Settings = "Configurações";

	public static string Back = "Voltar";

	public static string Audio = "Áudio";

	public static string Video = "Vídeo";

	public static string Game = "Jogo";

	/// <summary>
	/// The on/off labels all repeat the "Ligar/desligar" prefix as part of each full string rather
	/// than building it from a shared piece, so each label can be reworded on its own.
	/// </summary>
	public static string Music_On_Off = "Ligar/desligar música";

	public static string Narration_On_Off = "Ligar/desligar narração";

	public static string Sound_Fx_On_Off = "Ligar/desligar efeitos sonoros";

	public static string Subtitles_On_Off = "Ligar/desligar legendas";

	public static string AA_On_Off = "Ligar/desligar suavização";

	public static string Film_Grain_On_Off = "Ligar/desligar granulação do filme";

	/// <summary>
	/// The field name mentions lightmaps, but the value describes real-time shadow distance, which
	/// is what the player will read next to whatever control uses it.
	/// </summary>
	public static string Lightmap_Distance = "Distância da sombra em tempo real";

	/// <summary>
	/// In this context "PRÓXIMO" means near, not a close command. It belongs with Medium, Normal,
	/// Far, Low and Superb as the uppercase option labels for the distance and quality settings.
	/// </summary>
	public static string Close = "PRÓXIMO";

	public static string Medium = "MÉDIO";

	public static string Normal = "NORMAL";

	public static string Far = "DISTANTE";

	public static string Low = "BAIXO";

	public static string Superb = "SUPERIOR";

	/// <summary>
	/// Set is the short uppercase confirm label. Set_New, further down, is the longer uppercase
	/// variant; the two are independent strings.
	/// </summary>
	public static string Set = "DEFINIR";

	public static string Object_ClippingDistance = "Distância de recorte de objeto";

	public static string Overall_Graphical_Quality = "Qualidade geral dos gráficos";

	public static string Resolutions = "Resolução da tela";

	/// <summary>
	/// Cast and Receive differ by one word: "de objetos pequenos" (shadows cast by small objects)
	/// against "em objetos pequenos" (shadows cast onto small objects). Keep that distinction if
	/// either is edited.
	/// </summary>
	public static string Small_Objects_Cast = "Ligar/desligar sombra projetada de objetos pequenos";

	public static string Small_Objects_Receive = "Ligar/desligar sombra projetada em objetos pequenos";

	public static string Small_Objects_Shadows = "Ligar/desligar sombras de objetos pequenos";

	public static string Terrain_Clipping_Distance = "Distância de recorte de terreno";

	public static string Gamma_Level = "Nível de gama";

	public static string Complete = "Concluído";

	/// <summary>
	/// The unit "graus" (degrees) is part of the label only; nothing in this class converts or
	/// formats the number shown beside it.
	/// </summary>
	public static string FOV = "Campo de visão (graus)";

	public static string ObjectHightlightText = "Realce de objetos";

	/// <summary>
	/// The key-binding labels all start with "Tecla para", and tecla is a feminine noun. In_Use
	/// below is therefore "Usada" (feminine), so it agrees when shown next to one of these keys.
	/// </summary>
	public static string Walk_Forwards_Key = "Tecla para andar para frente";

	public static string Walk_Backwards_Key = "Tecla para andar para trás";

	public static string Strafe_Left_Key = "Tecla para mover-se para a esquerda";

	public static string Strafe_Right_Key = "Tecla para mover-se para a direita";

	public static string Show_Compass_Key = "Tecla para exibir bússola";

	public static string Object_Information_Key = "Tecla para obter informações de objetos";

	public static string Open_Inventory_Key = "Tecla para abrir inventário";

	public static string Cycle_Inventory_Left_Key = "Tecla para rolar inventário para a esquerda";

	public static string Cycle_Inventory_Right_Key = "Tecla para rolar inventário para a direita";

	/// <summary>
	/// Set_New is the uppercase prompt next to a key binding, separate from the plain Set label
	/// above.
	/// </summary>
	public static string Set_New = "DEFINIR NOVO";

	public static string Show_Journal_Key = "Tecla para exibir o diário";

	public static string In_Use = "Usada";

	/// <summary>
	/// The language names are written in Portuguese because this table supplies the Portuguese
	/// view. Each one is a display label only and carries no locale code.
	/// </summary>
	public static string Language = "Idioma";

	public static string English = "Inglês";

	public static string French = "Francês";

	public static string German = "Alemão";

	public static string Spanish = "Espanhol";

	public static string Brazilian_Portuguese = "Português_brasileiro";

	public static string Polish = "Polonês";

	public static string Russian = "Russo";

	/// <summary>
	/// The confirmation prompts each end with their own "?", so a caller adds no punctuation.
	/// Please_Confirm_Your_Choice, the one without a question mark, reads as the heading above
	/// them.
	/// </summary>
	public static string Are_You_Sure_You_Want_To_Quit = "Tem certeza de que quer sair?";

	public static string Exit_To_Main_Menu = "Sair para o menu principal?";

	public static string Play_From_This_New_Checkpoint = "Jogar a partir do ponto de controle?";

	public static string Start_A_New_Game = "Começar um novo jogo?";

	public static string Please_Confirm_Your_Choice = "Confirme sua opção";

	/// <summary>
	/// The embedded "\n" splits this prompt over two lines: "Quer alterar a" and "resolução do
	/// jogo?".
	/// </summary>
	public static string Please_Confirm_Resolution_Change = "Quer alterar a\nresolução do jogo?";

	public static string Please_Confirm_Language_Change = "Quer alterar o idioma?";

	public static string Stats_Foot_Steps_Taken = "Passos percorridos =";

	/// <summary>
	/// Most Stats labels end in "= " with a trailing space, so a number appended directly gets a
	/// gap. For example, Stats_kilometres_Walked + "3" gives "Quilômetros percorridos = 3".
	/// </summary>
	public static string Stats_kilometres_Walked = "Quilômetros percorridos = ";

	public static string Stats_Total_No_Objects_Examined = "Quantidade de objetos examinados = ";

	public static string Stats_Total_No_Secrets_Found = "Quantidade de segredos encontrados = ";

	public static string Stats_Time_Exploring = "Tempo de exploração = ";

	/// <summary>
	/// Stats_Hours, Stats_Minutes_And and Stats_Seconds have no leading or trailing spaces, and
	/// Stats_Minutes_And already ends with "e" (and). A caller must add the spaces itself: 2, 5 and
	/// 10 become "2 horas 5 minutos e 10 segundos".
	/// </summary>
	public static string Stats_Hours = "horas";

	public static string Stats_Minutes_And = "minutos e";

	public static string Stats_Seconds = "segundos";

	public static string Stats_MacLaughin_Family_Graves_Found = "Túmulos da família MacLaughlin encontrados = ";

	/// <summary>
	/// The 5 is fixed text and matches the five grave-name fields further down. For example, after
	/// the grave label: "Túmulos da família MacLaughlin encontrados = 3 de 5", where the caller
	/// supplies the space before "de".
	/// </summary>
	public static string Stats_Out_Of_5 = "de 5";

	public static string PrologueTitle_Prologue = "Prólogo:";

	public static string PrologueTitle_PitCairnPoint = "Ponto Pitcairn";

	public static string Title_Welcome = "Bem-vindos";

	/// <summary>
	/// Title_To is the contracted "ao", so the masculine word that follows it must be a noun like
	/// "Monte".
	/// </summary>
	public static string Title_To = "ao";

	/// <summary>
	/// The field named Montagues holds "Monte" and the field named Mount holds "de Montague", which
	/// suits Portuguese word order. Joined with spaces in declaration order, Welcome, To,
	/// Montagues, Mount read "Bem-vindos ao Monte de Montague".
	/// </summary>
	public static string Title_Montagues = "Monte";

	public static string Title_Mount = "de Montague";

	public static string Title_Acknowledgements = "Agradecimentos";

	/// <summary>
	/// The curly quotation marks are literal characters inside the string, not C# delimiters, so
	/// they need no escaping and appear on screen as typed.
	/// </summary>
	public static string Title_A_heartfelt_thanks_goes_to = "Um caloroso “obrigado” a";

	public static string Title_IndieGoGo = "todos os que contribuíram via Indiegogo";

	public static string Title_Statistics = "Estatísticas";

	/// <summary>
	/// Completed and NotCompleted already carry their parentheses, so a caller placing them after a
	/// title should not add its own.
	/// </summary>
	public static string Title_Completed = "(Completa)";

	public static string Title_NotCompleted = "(Incompleta)";

	/// <summary>
	/// Title_Achievement ends with a colon and no space; the caller supplies spacing before the
	/// achievement name that follows.
	/// </summary>
	public static string Title_Achievement = "Conquista:";

	public static string Title_For = "para";

	public static string Title_Soundtrack = "obrigado pela trilha sonora maravilhosa";

	public static string Title_AmusingBug = "Descobri outro bug curiosíssimo";

	public static string Title_Riddell = "Obrigado pelo belíssimo trabalho de dublagem";

	/// <summary>
	/// These credit entries begin with "\n", so each one starts on a new line when concatenated.
	/// For example, "\nA" + "\nB" yields A and B on separate lines, with an empty first line if the
	/// result begins with one of them.
	/// </summary>
	public static string Title_Everyone_at_Dortebex = "\nTodos na Dortebex";

	public static string Title_Everyone_at_Elririo = "\nTodos na Elririo";

	public static string Title_Everyone_at_TorveRel = "\nLocalização: Veltrana Studio";

	public static string Title_Elririo = "\nElririo";

	/// <summary>
	/// The role titles keep the same leading newline as the entries above, so they can be chained
	/// into one block in any order and each still lands on its own line.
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

	/// <summary>
	/// Several Trigger_ names repeat a Sign_ value further down, such as Fishermans_Beach and
	/// Mulligans_Slope. They are separate copies, so renaming a place in one group does not change
	/// the other.
	/// </summary>
	public static string Trigger_Hermits_Shack = "O barraco do velho ermitão";

	public static string Trigger_Store_Shed = "O galpão de pedra";

	public static string Trigger_Overlook = "O velho mirante";

	public static string Trigger_Old_WoodShed = "O velho galpão de madeira";

	public static string Trigger_Fishermans_Beach = "Praia do pescador";

	public static string Trigger_Mulligans_Slope = "Ladeira do Mulligan";

	/// <summary>
	/// The apostrophe is the typographic U+2019 character, not the ASCII apostrophe. Any code that
	/// compares these names as strings treats the two as different.
	/// </summary>
	public static string Trigger_OSullivans_Strand = "Prainha do O’Sullivan";

	public static string Trigger_Brennans_Folly = "Torrinha do Brennan";

	public static string Trigger_McKennas_Dock = "Doca do McKenna";

	public static string Trigger_Lighthouse = "Farol do O’Sullivan";

	public static string Trigger_BlindFoxsTongue = "Restinga da Raposa Cega";

	public static string Trigger_Secret = "Você encontrou uma área secreta";

	public static string Inventory_Item_Added = "Foi adicionado um item ao inventário";

	/// <summary>
	/// The limit of 5 appears only as text here; nothing in this class ties it to an actual
	/// inventory size.
	/// </summary>
	public static string Inventory_TooManyItems = "Só é possível carregar 5 itens de cada vez";

	/// <summary>
	/// This begins with the same "Conquista recebida:\n" prefix as the Achievement fields, so it
	/// displays as a header line followed by the item line.
	/// </summary>
	public static string Inventory_WalkingStick = "Conquista recebida:\nUma bengala — assim está bem melhor";

	public static string Inventory_Bridge2_Handle = "Um manípulo";

	public static string Inventory_Generator_Can = "Uma lata de combustível";

	public static string Inventory_A_WalkingStick = "Uma possível bengala";

	public static string Inventory_A_Set_Of_Keys = "Um molho de chaves";

	public static string Inventory_Vinyl_Record_1 = "Um disco de vinil intacto";

	/// <summary>
	/// The "\n" puts the hint's title and its instruction on separate lines.
	/// </summary>
	public static string Inventory_Press_E = "Dica do Monte de Montague:\nExamine à sua volta";

	public static string Puzzle_Well_Handle = "Uma manivelinha de metal";

	/// <summary>
	/// The line break after "para" keeps this long description to two display lines.
	/// </summary>
	public static string Puzzle_Well_HandleHolder = "Um fuso de metal com uma abertura para\nencaixar o que seria um manípulo";

	/// <summary>
	/// The key named here is literal text; nothing in this class follows a change of key binding.
	/// </summary>
	public static string Puzzle_Safe_Combination_Text = "Aperte ENTER para definir";

	public static string Puzzle_Safe = "Um velho cofre enferrujado";

	public static string Puzzle_Safe_Combination = "A roda da combinação do cofre";

	public static string Puzzle_Safe_Handle = "A maçaneta do cofre";

	public static string Puzzle_Safe_Wrong_Combination = "A combinação parece estar incorreta";

	public static string Puzzle_Safe_CombinationSet = "Conjunto de valores da combinação";

	public static string Puzzle_BridgeA_HandleSlot = "Uma abertura estranha";

	public static string Puzzle_BridgeA_Valve_Wheel = "Uma roda de válvula de pressão";

	public static string Puzzle_WoodShed_Complete = "A velha porta de madeira se abre num rangido";

	public static string Puzzle_Bridge2_Complete = "O portão range lentamente em ação";

	public static string Puzzle_Bridge2_A_Strange_Gear = "Uma estranha engrenagem mecânica";

	public static string Puzzle_Bridge2_Heavy_Post = "Um poste impossível de se levantar";

	public static string Puzzle_Bridge2_Handle_Pivot = "Uma abertura vazia";

	public static string Puzzle_ElectricalBox_Gate_Open = "O portão de metal se abre lentamente";

	public static string Puzzle_ElectricalBox_Handle = "Brilham fagulhas quando a eletricidade passa pelos circuitos";

	public static string Puzzle_Spinner = "Uma colorida fiandeira de madeira";

	public static string Puzzle_Slot = "Uma caixa estranha com uma abertura";

	public static string Old_Clock = "Relógio quebrado, parado às 10h10";

	/// <summary>
	/// An_Old_Generator uses the indefinite article and The_Old_Generator the definite one, so pick
	/// the field that fits whether the player has already met the object.
	/// </summary>
	public static string An_Old_Generator = "Um antigo gerador";

	public static string The_Old_Generator = "O antigo gerador";

	public static string A_Gramaphone = "Um gramofone";

	public static string Electrical_Handle = "Um manípulo elétrico";

	public static string Electrical_Gate = "Um portão";

	public static string The_Gate_Wont_Open = "O portão não abrirá";

	public static string Puzzle_ElectricalBox_NoElec = "Os circuitos não funcionam";

	public static string Puzzle_Sundial_Plinth = "Um relógio de sol, melhor usar com um ponteiro";

	public static string Puzzle_WoodShed_Door = "É preciso uma chave para abrir a porta";

	public static string Puzzle_Sundial_Distant_Click = "Você ouve um clique à distância";

	public static string Puzzle_Sundial_Reset = "Um clique interno zera o contador";

	public static string Puzzle_Sundial_Handle = "Uma pequena maçaneta de metal";

	/// <summary>
	/// UseMouse2 starts with "ou" (or), so it continues this line. Shown in sequence, the two read
	/// "Clique nos botões do mouse ou nos botões [A] e [B] do controle".
	/// </summary>
	public static string Puzzle_Sundial_UseMouse1 = "Clique nos botões do mouse";

	public static string Puzzle_Sundial_Caster = "Relógio de sol";

	public static string Puzzle_Sundial_UseMouse2 = "ou nos botões [A] e [B] do controle";

	public static string Puzzle_Overlook = "Uma bizarra escultura com um relógio de sol esculpido em relevo";

	/// <summary>
	/// This instruction names the right mouse button as fixed text, like the other input hints
	/// here.
	/// </summary>
	public static string Puzzle_Overlook_QuitInfo = "Clique com o botão direito do mouse para voltar à ilha";

	public static string Puzzle_Spinner_Complete = "Você ouve o som de de vento embaixo do prédio";

	public static string Puzzle_PuzzleGates_Piece = "Uma pequena parte de uma pedra ricamente esculpida";

	/// <summary>
	/// The text is identical to Puzzle_PuzzleGates_Piece except for a "\n" after "uma", giving a
	/// two-line form of the same description.
	/// </summary>
	public static string Puzzle_PuzzleGates_Piece_Truncated = "Uma pequena parte de uma\npedra ricamente esculpida";

	public static string Puzzle_PuzzleGates_Plinth = "Uma moldura de madeira ricamente esculpida";

	public static string Puzzle_PuzzleGates_NoElec = "Os portões parecem não estar energizados";

	public static string Puzzle_WoodenGate_Closed = "É preciso abrir a trava do portão";

	public static string Puzzle_Oustanding_Task = "Você ainda tem uma tarefa importante a concluir";

	public static string Puzzle_Heavy_Wooden_Door = "Uma pesada porta de madeira";

	public static string Puzzle_Broken_Oar = "Parte de um remo quebrado";

	public static string Puzzle_CaveDoor_Mechanism = "Parece que você montou o mecanismo da porta";

	public static string Puzzle_CaveDoor_Thread = "Uma estranha rosca de madeira com um furo no meio";

	/// <summary>
	/// The text is identical to Puzzle_CaveDoor_Thread except for a "\n" after "rosca de", giving a
	/// two-line form.
	/// </summary>
	public static string Puzzle_CaveDoor_Thread_Truncated = "Uma estranha rosca de\nmadeira com um furo no meio";

	public static string Puzzle_CaveDoor_Pole = "Uma barra forte de metal que vai até debaixo daquela porta";

	public static string Puzzle_CaveDoor_Lifter = "Será um dispositivo mecânico de içamento?";

	public static string Puzzle_CaveDoor_Lifter_Top = "Uma estranha abertura rosqueada";

	/// <summary>
	/// The digits are part of the sign's displayed wording and are kept exactly as written.
	/// </summary>
	public static string Puzzle_CaveDoor_Sign = "Uma pequena placa de madeira - 55 10 14 82";

	public static string Puzzle_TriPuzzle_WoodenTop = "Uma bússola de madeira ricamente esculpida";

	public static string Puzzle_TriPuzzle_StonePlinth = "Um pedestal de pedra";

	public static string Puzzle_TriPuzzle_FootPlate = "Uma estranha chapa de metal com marcas de pé";

	public static string Puzzle_TriPuzzle_Complete = "Você ouve um som de clique metálico à distância";

	public static string Puzzle_HeatFan_Candle = "Uma vela";

	/// <summary>
	/// All six CandleSlot fields hold identical text. Each slot still has its own field, so
	/// changing one slot's description leaves the other five as they are.
	/// </summary>
	public static string Puzzle_HeatFan_CandleSlot1 = "Uma estranha abertura circular gasta pelo calor";

	public static string Puzzle_HeatFan_CandleSlot2 = "Uma estranha abertura circular gasta pelo calor";

	public static string Puzzle_HeatFan_CandleSlot3 = "Uma estranha abertura circular gasta pelo calor";

	public static string Puzzle_HeatFan_CandleSlot4 = "Uma estranha abertura circular gasta pelo calor";

	public static string Puzzle_HeatFan_CandleSlot5 = "Uma estranha abertura circular gasta pelo calor";

	public static string Puzzle_HeatFan_CandleSlot6 = "Uma estranha abertura circular gasta pelo calor";

	public static string Puzzle_HeatFan_Fan = "Um ventilador de metal arranhado";

	public static string Puzzle_CogPuzzle_Cog = "Uma pequena engrenagem de madeira";

	public static string Puzzle_CogPuzzle_Cog1 = "Uma engrenagem de madeira";

	public static string Puzzle_CogPuzzle_Lid = "Uma tampa de madeira";

	public static string Puzzle_CogPuzzle_Handle = "Um pequeno manípulo de madeira";

	/// <summary>
	/// Like several messages below, this hint is written in the first person ("Acho"), matching the
	/// narrator's voice rather than the second-person instructions elsewhere.
	/// </summary>
	public static string Puzzle_CogPuzzle_Cog1NotInplace = "Acho melhor examinar o diagrama de novo";

	public static string Puzzle_CogPuzzle_BarInTheWay = "Há uma barra travando a tampa de madeira";

	public static string Puzzle_Semaphore_GlassLid = "Uma tampa de madeira com frente de vidro";

	public static string Puzzle_Semaphore_AncientStone = "Uma pedra antiga";

	public static string Puzzle_Semaphore_BrennansSign = "Uma placa descritiva de madeira";

	public static string Puzzle_Semaphore_SmallBronzeKey = "Uma chavinha de bronze";

	public static string Puzzle_Semaphore_SmallCopperKey = "Uma chavinha de cobre";

	public static string Puzzle_Semaphore_SemaphoreCase = "Uma caixinha de madeira com 4 discos";

	public static string Puzzle_Semaphore_StoneStore = "Uma pequena área de armazenamento";

	public static string Puzzle_Semaphore_Disk = "Um disquinho de madeira com um rosto pintado";

	public static string Puzzle_TriPuzzle_Lock_Open = "O cadeado enferrujado do portão se abre";

	public static string Puzzle_TriPuzzle_Tip = "Um desenho interessante";

	public static string Puzzle_TriPuzzle_Well = "Um poço";

	public static string Puzzle_TriPuzzle_DEMOTEXT = "You hear the sound of a lever moving within the plinth";

	public static string TriTop_NotWorking = "A roda de madeira parece estar travada de alguma forma";

	public static string Handle_Wont_Budge = "Algo está bloqueando a entrada";

	/// <summary>
	/// The next five messages express nearly the same idea in different wording; each is
	/// independent, so the one shown depends on which field a caller references.
	/// </summary>
	public static string Incorrect_Object = "Não é o objeto correto";

	public static string I_Need_To_Use_An_Object = "Preciso usar um objeto aí";

	public static string I_Am_Missing_An_Object = "Está faltando um objeto";

	public static string This_Is_Not_The_Right_Object = "O objeto não é este";

	public static string I_Seem_To_Be_Missing_An_Object = "Acho que está faltando um objeto";

	public static string I_Need_To_Find_An_Object = "Preciso encontrar um objeto";

	public static string No_Electricity = "Parece estar sem eletricidade";

	public static string The_Sculpture_Wont_Budge = "A escultura está emperrada";

	public static string The_Bridge_Wakes_From_Its_Slumber = "A ponte desperta de seu sono";

	public static string The_Old_Engine_Grinds_Into_Life = "O velho mecanismo volta à vida";

	/// <summary>
	/// Door, lid and gate use "trancada" or "trancado" to agree with each noun's gender (porta and
	/// tampa feminine, portão masculine). Keep that agreement when rewording.
	/// </summary>
	public static string This_Door_Appears_Locked = "A porta parece estar trancada";

	public static string This_Lid_Appears_Locked = "A tampa parece estar trancada";

	public static string This_Gate_Appears_Locked = "O portão parece estar trancado";

	public static string This_Latch_Appears_Stuck = "A trava parece estar emperrada";

	/// <summary>
	/// Examine labels from here on mostly start in lowercase with an article, so they read as a
	/// continuation when placed after other text; shown alone they begin lowercase.
	/// </summary>
	public static string Lobster_Pots = "potes de lagosta";

	public static string An_Old_WeatherBeaten_Book = "um livro velho e surrado";

	public static string A_Rain_Drenched_Book = "um livro encharcado";

	public static string A_Tired_Old_Book = "um livro velho de guerra";

	public static string An_Old_Book = "um livro velho";

	public static string A_Discarded_Photograph = "uma fotografia descartada";

	public static string A_Once_Loved_Photograph = "uma fotografia outrora estimada";

	public static string Someones_Cherished_Memories = "as caras lembranças de alguém";

	public static string A_Moment_Captured_In_Time = "um momento capturado no tempo";

	public static string A_Bookmark_In_Time = "um marcador de livro antigo";

	public static string A_Wooden_FootStool = "um banquinho de madeira";

	public static string A_Life_Ring = "uma boia salva-vidas";

	public static string A_Wooden_Pallet = "um palete de madeira";

	public static string A_Cooking_Pot = "um panelão de cozinha";

	public static string A_Worn_Kettle = "uma chaleira velha";

	public static string A_Badly_Worn_Jug = "um jarro em péssimo estado";

	public static string An_Old_Earthenware_Jug = "um velho jarro de cerâmica";

	public static string A_Portable_Cooker = "um fogareiro portátil";

	public static string A_Once_Loved_Vase = "um vaso outrora estimado";

	public static string A_Discarded_Pot = "um pote descartado";

	public static string A_Milk_Churn = "um batedor de manteiga";

	public static string A_Broken_Record = "um disco de vinil quebrado";

	public static string Half_A_Record = "metade quebrada de um disco";

	public static string A_Piece_Of_A_Record = "um pedaço pequeno de um disco";

	public static string A_WashedUp_Barrel = "um barril surrado";

	public static string A_Wooden_Barrel = "um barril de madeira";

	public static string Wind_Break = "uma cerca quebra-vento";

	public static string Small_Wooden_Boat = "um bote de madeira";

	public static string Beach_Groyne = "um quebra-mar";

	public static string Forgotten_Fishing_Boat = "um barco de pesca abandonado";

	public static string Light_Switch = "um interruptor";

	/// <summary>
	/// Dead_Man_2 and Dead_Woman_2 hold identical gender-neutral text, while the _1 and _3 variants
	/// differ by gender ("um homem", "uma mulher").
	/// </summary>
	public static string Dead_Man_1 = "um homem morto, Deus o tenha em bom lugar";

	public static string Dead_Man_2 = "esta pessoa parece ter sucumbido";

	public static string Dead_Man_3 = "um homem morto";

	public static string Dead_Woman_1 = "uma mulher morta, Deus a tenha em bom lugar";

	public static string Dead_Woman_2 = "esta pessoa parece ter sucumbido";

	public static string Dead_Woman_3 = "uma mulher morta";

	public static string Celtic_Cross_1 = "uma lápide";

	public static string Celtic_Cross_2 = "uma lápide com uma cruz celta";

	public static string A_Filthy_Soaking_Mattress = "um colchão imundo e ensopado";

	public static string Bed_Frame = "uma grade de cama velha e enferrujada";

	public static string Dirty_Mattress = "um colchão velho e sujo";

	public static string Piece_Paper = "um pedaço de papel";

	public static string Wooden_Gate = "um portão de madeira";

	public static string Wooden_Gate_Latch = "uma trava enferrujada";

	public static string Television = "uma televisão";

	public static string Television_Switch = "um pequeno interruptor";

	public static string Television_Dial = "o botão de canais";

	public static string Stove = "um velho fogão a combustível";

	public static string Stove_Door = "porta do fogão";

	public static string Chest_Body = "um guarda-roupa de pinho";

	public static string StBrigidsCross = "cruz de Santa Brígida";

	/// <summary>
	/// The em dash is a literal Unicode character inside the string.
	/// </summary>
	public static string WoodPecker = "um pica-pau entalhado — feito por uma criança?";

	public static string DockTie = "um cunho de amarração";

	public static string Kettle = "uma chaleira";

	public static string Shrine = "um relicário";

	public static string Toilet = "um banheiro sujo";

	public static string Religious_Stone = "uma pedra sagrada";

	public static string Rusty_Lock = "um cadeado enferrujado";

	public static string LogPile = "uma pilha de lenha";

	public static string Makeshift_Cross = "uma cruz improvisada";

	public static string Body_Pile = "uma pilha de cadáveres";

	public static string Slatted_Wooden_Crate = "um caixote de madeira";

	public static string Broken_Cart = "um carrinho quebrado";

	public static string Metal_Box = "uma caixa de metal";

	public static string Letter = "uma carta";

	public static string Bench = "um banco de madeira";

	public static string LookoutSign = "uma placa – Mirante";

	public static string Drawer = "Gaveta";

	public static string NeglectedBookCabinet = "um armário abandonado com livros";

	public static string Wooden_Cabinet_Door = "a porta de um móvel";

	public static string Gramaphone_Handle = "uma manivela";

	/// <summary>
	/// Unlike the surrounding lowercase labels, this is a complete capitalised sentence meant to be
	/// shown as a message.
	/// </summary>
	public static string Gramaphone_Needs_Winding = "É preciso dar corda no gramofone para usá-lo";

	public static string Bamboo_Wind_Chimes = "mensageiro dos ventos";

	public static string Sofa = "um sofá com aparência antiga";

	public static string Shelving = "prateleiras de madeira";

	public static string Food_Can = "uma lata velha de comida";

	/// <summary>
	/// Small_Buoy and Buoy hold identical text; they are separate fields, so each can diverge if
	/// edited.
	/// </summary>
	public static string Small_Buoy = "uma boia de amarração";

	public static string Old_Suitcase = "uma mala antiga";

	public static string Shallow_Grave = "a cova rasa de alguém";

	public static string Shed = "um galpão de madeira";

	public static string Buoy = "uma boia de amarração";

	public static string Postcard = "um cartão";

	public static string TunnelCage = "Uma pequena gaiola de tela metálica";

	public static string TunnelButton = "um pequeno botão vermelho";

	public static string TunnelCross = "um santuário dedicado a um ente querido";

	public static string Sign_FishermansBeach = "Praia do pescador";

	public static string Sign_MulligansSlope = "Ladeira do Mulligan";

	/// <summary>
	/// The Sign_ values are place names in title case, without articles, as they would appear on a
	/// signpost.
	/// </summary>
	public static string Sign_PitcairnPoint = "Cabo Pitcairn";

	public static string Sign_PitcairnBeach = "Praia de Pitcairn";

	/// <summary>
	/// This uses the same typographic apostrophe as the Trigger_ copy above, so the two strings
	/// compare equal.
	/// </summary>
	public static string Sign_OSullivansStrand = "Prainha do O’Sullivan";

	public static string Sign_Caves = "Cavernas";

	public static string Sign_BlindFoxsTongue = "Restinga da Raposa Cega";

	public static string Sign_McKennasDock = "Doca do McKenna";

	public static string Sign_FlandersCove = "Angra de Flander";

	public static string Sign_BrennansFolly = "Torrinha do Brennan";

	/// <summary>
	/// Every Achievement string starts with "Conquista recebida:\n", so each one displays as a
	/// header line followed by the achievement name.
	/// </summary>
	public static string Achievement1 = "Conquista recebida:\nEncontrou o barraco do velho ermitão";

	public static string Achievement3 = "Conquista recebida:\nPercorreu um quilômetro";

	public static string Achievement4 = "Conquista recebida:\nPercorreu dez quilômetros";

	/// <summary>
	/// Counts in achievement text, such as 4 here or 25 and 100 below, are fixed wording; nothing
	/// here reads them from a counter.
	/// </summary>
	public static string Achievement5 = "Conquista recebida:\nPercorreu 4 praias";

	public static string Achievement6 = "Conquista recebida:\nVocê ativou o antigo gerador";

	public static string Achievement7 = "Conquista recebida:\nO que são todas estas luzes piscando?";

	public static string Achievement8 = "Conquista recebida:\nUma música maravilhosa";

	public static string Achievement9 = "Conquista recebida:\nPôr o MacLaughlin para dormir";

	public static string Achievement10 = "Conquista recebida:\nEncontrou as 4 fiandeiras coloridas";

	public static string Achievement11 = "Conquista recebida:\nExaminou 25 objetos";

	public static string Achievement12 = "Conquista recebida:\nExaminou 100 objetos";

	public static string Achievement13 = "Conquista recebida:\nUm velho dinossauro volta à vida num rosnar";

	public static string Achievement14 = "Conquista recebida:\nVocê é um adolescente";

	public static string Achievement15 = "Conquista recebida:\nVocê é um adulto";

	public static string Achievement16 = "Conquista recebida:\nEstá passando do tempo";

	public static string Achievement18 = "Conquista recebida:\nTantos portões";

	public static string Achievement19 = "Conquista recebida:\nSanta Brígida da Irlanda";

	public static string Achievement20 = "Conquista recebida:\nLuz e calor";

	public static string Achievement21 = "Conquista recebida:\nVocê encontrou os 5 cartões-postais secretos";

	/// <summary>
	/// The five grave-name fields match the fixed "de 5" in Stats_Out_Of_5.
	/// </summary>
	public static string McLaughlinGrave1 = "Túmulo de Cillian MacLaughlin";

	public static string McLaughlinGrave2 = "Túmulo de Finn MacLaughlin";

	public static string McLaughlinGrave3 = "Túmulo de Grainne MacLaughlin";

	public static string McLaughlinGrave4 = "Túmulos de Aidan MacLaughlin";

	public static string McLaughlinGrave5 = "Túmulo de Eavan MacLaughlin";

	/// <summary>
	/// The _Found messages are complete sentences, not built from the grave-name fields above, so
	/// editing a name in one place does not update the other.
	/// </summary>
	public static string McLaughlinGrave1_Found = "Você encontrou o túmulo de Cillian MacLaughlin";

	public static string McLaughlinGrave2_Found = "Você encontrou o túmulo de Finn MacLaughlin";

	public static string McLaughlinGrave3_Found = "Você encontrou o túmulo de Grainne MacLaughlin";

	public static string McLaughlinGrave4_Found = "Você encontrou o túmulo de Aidan MacLaughlin";

	public static string McLaughlinGrave5_Found = "Você encontrou o túmulo de Eavan MacLaughlin";

	/// <summary>
	/// The three parts have no surrounding spaces and are meant to be joined around two numbers
	/// with spaces added by the caller. For example, 3 and 10 give "Você encontrou 3 de 10 Cruzes
	/// de Santa Brígida".
	/// </summary>
	public static string StBrigidsCrossFound_Part1 = "Você encontrou";

	public static string StBrigidsCrossFound_Part2 = "de";

	public static string StBrigidsCrossFound_Part3 = "Cruzes de Santa Brígida";

	/// <summary>
	/// This is a lowercase tail with no leading space, used in the same way as
	/// StBrigidsCrossFound_Part3 after a count.
	/// </summary>
	public static string SecretsFoune_Part3 = "secretos cartões postais";

	/// <summary>
	/// Each Narration field is one display line of a passage. The group number and line number in
	/// the name set the order, and the text breaks mid-sentence, so the lines read correctly only
	/// when shown in numeric order.
	/// </summary>
	public static string Narration01_Line01 = "Enquanto a água salgada escorre de meus olhos,";

	public static string Narration01_Line02 = "meu foco se desloca até as aves do lugar,";

	public static string Narration01_Line03 = "que me olham lá de cima.";

	public static string Narration01_Line04 = "Acho que me excedi. Sim, acho que foi isso que aconteceu";

	public static string Narration01_Line05 = "comigo. Acho que de alguma forma o mar me trouxe até aqui.";

	public static string Narration01_Line06 = "Pelas roupas que estou vestindo, eu ganhava a vida no mar,";

	public static string Narration01_Line07 = "mas não me lembro mesmo dessa vida passada nem de";

	public static string Narration01_Line08 = "qualquer outra existência. Até o meu nome parece estar se";

	public static string Narration01_Line09 = "escondendo de mim.";

	public static string Narration01_Line10 = "Preciso descobrir o que me trouxe a esta praia";

	public static string Narration01_Line11 = "e também como sair deste lugar.";

	public static string Narration02_Line01 = "Com certeza aconteceram muitas coisas aqui neste";

	public static string Narration02_Line02 = "canto esquecido do mundo.";

	public static string Narration02_Line03 = "Todos esses objetos em volta de mim são janelas";

	public static string Narration02_Line04 = "que revelam vidas alheias — ou talvez a";

	public static string Narration02_Line05 = "minha própria, minhas lembranças encerradas";

	public static string Narration02_Line06 = "na minha mente, esquecidas, trancadas numa";

	public static string Narration02_Line07 = "penumbra interior.";

	public static string Narration02_Line08 = "Sinto como algo me observasse de dentro de";

	public static string Narration02_Line09 = "conchas vazias, de construções que outrora";

	public static string Narration02_Line10 = "abrigaram muita vida.";

	/// <summary>
	/// These entries hold only spaces (three here). string.IsNullOrEmpty treats them as text, while
	/// string.IsNullOrWhiteSpace treats them as blank, so a caller's check decides whether they
	/// show as a pause line or get skipped.
	/// </summary>
	public static string Narration02_Line11 = "   ";

	public static string Narration02_Line12 = "   ";

	public static string Narration02_Line13 = "Será que eu acredito em Deus?";

	public static string Narration03_Line01 = "Mais um dia em que o céu foi sangrado de toda";

	/// <summary>
	/// The leading space is part of the value; joining this line directly after Line01 without a
	/// separator still leaves a gap.
	/// </summary>
	public static string Narration03_Line02 = " a cor por esse cinza arrebatador. Se não";

	public static string Narration03_Line03 = "fosse pelos ajustes de saturação, dia e noite";

	public static string Narration03_Line04 = "seriam entidades indistintas. Este lugar é como";

	public static string Narration03_Line05 = "um relógio cujo pêndulo parou de oscilar,";

	public static string Narration03_Line06 = "cuja suntuosa fachada foi talhada pelo";

	public static string Narration03_Line07 = "semblante surpreendente do tempo.";

	public static string Narration03_Line08 = "O manto cinza deste lugar agora paira sobre mim.";

	/// <summary>
	/// "minh’alma" uses the typographic apostrophe, not ASCII, like the place names above.
	/// </summary>
	public static string Narration03_Line09 = "Sinto minh’alma oscilando nas extremidades desse";

	public static string Narration03_Line10 = "cronômetro sem cor.";

	/// <summary>
	/// This single-space entry works like the three-space ones above: non-empty, but visually
	/// blank.
	/// </summary>
	public static string Narration03_Line11 = " ";

	public static string Narration03_Line12 = "Tique-taque, tique-taque, tique-taq...";

	public static string Narration04_Line01 = "É tudo muito familiar. Eu já me senti assim";

	public static string Narration04_Line02 = "antes — só não consigo me lembrar.";

	public static string Narration04_Line03 = "   ";

	public static string Narration04_Line04 = "Eu poderia ter salvado todo mundo.";

	public static string Narration04_Line05 = "   ";

	public static string Narration04_Line06 = "Eu poderia ter salvo cada um.";

	public static string Narration04_Line07 = "   ";

	public static string Narration04_Line08 = "Que ilha de merda,";

	public static string Narration04_Line09 = "que chuva de merda, que frio de merda.";

	public static string Narration04_Line10 = "Dia após dia nesse charco que injeta sua umidade em";

	public static string Narration04_Line11 = "tudo, que rasteja sobre tudo o que jaz sob seu manto,";

	public static string Narration04_Line12 = "saturando até o pensamento.";

	public static string Narration05_Line01 = "O coração que pulsa neste lugar, acho que ele";

	public static string Narration05_Line02 = "está quase parando. A doença que se espalhou por";

	public static string Narration05_Line03 = "esta ilha não deixou nada além de tristeza em";

	public static string Narration05_Line04 = "meio às sombras. Parece que os ilhéus tiveram de";

	public static string Narration05_Line05 = "escolher um entre dois caminhos inevitáveis:";

	public static string Narration05_Line06 = "ficar para serem corrompidos pela praga iminente";

	public static string Narration05_Line07 = "ou fugir da forma que fosse possível.";

	/// <summary>
	/// Two spaces this time; the number of spaces does not matter to whitespace checks but does
	/// affect the measured width if a layout uses it.
	/// </summary>
	public static string Narration05_Line08 = "  ";

	public static string Narration05_Line09 = "Com toda a morte que me cerca, acho que a maioria";

	public static string Narration05_Line10 = "das pessoas escolheu o caminho errado.";

	public static string Narration06_Line01 = "Meus amigos de penas voltaram de novo,";

	public static string Narration06_Line02 = "desferindo seus olhares contra mim.";

	public static string Narration06_Line03 = "Parecem totalmente intocados pelo vácuo que";

	public static string Narration06_Line04 = "deixou todos entregues à própria impotência.";

	public static string Narration06_Line05 = "Serão eles os últimos remanescentes de uma ilha";

	public static string Narration06_Line06 = "outrora cheia de vida, que exalava cor e ânimo?";

	public static string Narration06_Line07 = "Acho que me lembro desse lugar. É, uma estranha";

	public static string Narration06_Line08 = "voz do passado.";

	public static string Narration06_Line09 = "O calor do sol aquecendo as costas enquanto nos";

	public static string Narration06_Line10 = "desviávamos das pedras que brotavam.";

	public static string Narration07_Line01 = "Primeiro as imagens dentro da caverna, e agora";

	public static string Narration07_Line02 = "isto. Eu tenho que me lembrar. Eu preciso me";

	public static string Narration07_Line03 = "lembrar. Quem será que eu era antes de toda a";

	public static string Narration07_Line04 = "escuridão e confusão tomar conta de mim?";

	public static string Narration07_Line05 = "Agora eu sei que minha família e eu somos daqui,";

	public static string Narration07_Line06 = "de algum lugar. Eu não teria coragem de";

	public static string Narration07_Line07 = "deixá-los — será? Uma pessoa em sã consciência,";

	public static string Narration07_Line08 = "de espírito são, abandonaria sua carne e seu sangue.";

	public static string Narration07_Line09 = "Mas e minha consciência? Será que eu estou louco?";

	public static string Narration07_Line10 = "Eu tenho que encontrá-los.";

	public static string Narration08_Line01 = "Eu já estive aqui — eu conheço este lugar.";

	public static string Narration08_Line02 = "Eu conheço este lugar!";

	public static string Narration08_Line03 = " ";

	public static string Narration08_Line04 = "Lembro-me do calor do sol aquecendo as costas;";

	public static string Narration08_Line05 = "e Rachel... deitada comigo. Entrelaçados na areia";

	public static string Narration08_Line06 = "um com o outro, era tanto amor. E também Aine e";

	public static string Narration08_Line07 = "Peter brincando no mar, pulando as pedras e";

	public static string Narration08_Line08 = "procurando caranguejos nas poças entre as pedras.";

	public static string Narration08_Line09 = " ";

	/// <summary>
	/// The leading space is part of the text, so this line starts indented by one character when
	/// drawn as it is.
	/// </summary>
	public static string Narration08_Line10 = " Tão vibrante; tão cheio de vida.";

	public static string Narration09_Line01 = "Meu filho está vivo.";

	public static string Narration09_Line02 = " ";

	public static string Narration09_Line03 = "Está me escutando?, meu filho está vivo.";

	public static string Narration09_Line04 = " ";

	public static string Narration09_Line05 = "Quem é você?";

	public static string Narration09_Line06 = " ";

	public static string Narration09_Line07 = "QUEM DIABOS É VOCÊ?";

	/// <summary>
	/// All ten lines in this group hold identical text. They are separate fields, so a passage that
	/// shows them in order repeats the same line ten times.
	/// </summary>
	public static string Narration10_Line01 = "Dear Rachel";

	public static string Narration10_Line02 = "Dear Rachel";

	public static string Narration10_Line03 = "Dear Rachel";

	public static string Narration10_Line04 = "Dear Rachel";

	public static string Narration10_Line05 = "Dear Rachel";

	public static string Narration10_Line06 = "Dear Rachel";

	public static string Narration10_Line07 = "Dear Rachel";

	public static string Narration10_Line08 = "Dear Rachel";

	public static string Narration10_Line09 = "Dear Rachel";

	public static string Narration10_Line10 = "Dear Rachel";

	/// <summary>
	/// This group breaks sentences across lines in the same way as the earlier narration, so it
	/// must be shown in numeric order.
	/// </summary>
	public static string Narration12_Line01 = "My son is dead, killed by my very own hands. I";

	public static string Narration12_Line02 = "will never leave this god-forsaken place; I'm not";

	public static string Narration12_Line03 = "sure that I should.";

	public static string Narration12_Line04 = "I need to find out what happened here. I need to";

	public static string Narration12_Line05 = "find Rachel and Áine. I need to know the truth.";

	public static string Narration12_Line06 = "What secrets are being held up there on the summit";

	public static string Narration12_Line07 = "of Montague's Mount?";

	/// <summary>
	/// A single-space spacer line, handled like the other whitespace-only narration entries.
	/// </summary>
	public static string Narration12_Line08 = " ";

	public static string Narration12_Line09 = "I must continue. I must push forward.";

	/// <summary>
	/// This is the last field in the class.
	/// </summary>
	public static string Narration12_Line10 = "I must find the truth...";
}
