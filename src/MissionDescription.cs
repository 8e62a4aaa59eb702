/*
 * Fills a scene's UI Text labels with localized captions, once, when the component starts. It
 * reads a saved language index from PlayerPrefs under the key "Langauge". Indices 0 to 3 hold
 * English, Portuguese, Spanish and Indonesian strings. Start writes the shared button, pause,
 * end-of-game and review captions for that index. It then reads the static MenuManager.LevelNo to
 * choose a title and a bullet-point brief for the current level. Every Text field must be assigned
 * in the Inspector, LevelNo must already hold the right value, and nothing is refreshed later
 * because Update is empty.
 */
using UnityEngine;

using UnityEngine.UI;
using System;
/// <summary>
/// Keeps no state of its own beyond the Inspector-assigned label references. Every choice it makes
/// is read from PlayerPrefs and MenuManager.LevelNo at the moment Unity calls Start, which happens
/// once, before the object's first frame.
/// </summary>
public class MissionDescription : MonoBehaviour {
	/// <summary>
	/// Body of the level brief. Only the level section of Start writes it. Each text holds three
	/// bullet paragraphs separated by "\n\n", so a blank line appears between them.
	/// </summary>
	public  Text description;
	/// <summary>
	/// Level title shown with the brief. Like description, it is written only when LevelNo matches
	/// one of the listed levels and the language index is 0 to 3; otherwise it keeps the text set
	/// in the scene.
	/// </summary>
	public  Text TargetDes;
	/// <summary>
	/// Heading caption above the brief. The language section writes it together with the 22 other
	/// captions below.
	/// </summary>
	public Text MissionDes;
	/// <summary>
	/// Caption of the button that starts the level described by TargetDes and description.
	/// </summary>
	public Text MissionPlay;
	/// <summary>
	/// The four Pause_ labels are the captions of the pause panel. They are assigned in the same
	/// relative order in every language block.
	/// </summary>
	public Text Pause_Resume;
	public Text Pause_Restart;
	public Text Pause_Menu;
	public Text Pause_Sensitivity;
	/// <summary>
	/// Loading caption. Like every caption, it is set only in Start, so a language change saved
	/// later shows only after this component starts again, for example after a scene load.
	/// </summary>
	public Text Loading;
	/// <summary>
	/// The three GO_ labels. Despite its name, GO_Inventory receives a weapon word ("PISTOL",
	/// "PISTOLA"), not a word for inventory.
	/// </summary>
	public Text GO_Menu;
	public Text GO_Inventory;
	public Text GO_Restart;
	/// <summary>
	/// The six FL_ labels: three button captions and three lines of text. By their strings, these
	/// texts congratulate the player on finishing every level.
	/// </summary>
	public Text FL_Menu;
	public Text FL_Restart;
	public Text FL_Rate;
	public Text FL_Text1;
	public Text FL_Text2;
	public Text FL_Text3;
	/// <summary>
	/// The four R_ labels: two button captions and a two-line prompt asking the player to leave a
	/// review.
	/// </summary>
	public Text R_Cancel;
	public Text R_Review;
	public Text R_Text1;
	public Text R_Text2;
	/// <summary>
	/// The three LC_ labels: menu, restart and next captions.
	/// </summary>
	public Text LC_MENU;
	public Text LC_RESTART;
	public Text LC_NEXT;

	// Use this for initialization
	void Start () {
		// PlayerPrefs.GetInt returns 0 when the key was never saved, so a first run falls into
		// this English block. The four language tests are separate ifs, not an else-if chain, but
		// the stored value cannot change during Start, so at most one block runs. A stored value
		// outside 0 to 3 matches none of them, and all 23 captions keep their scene text.
		if (PlayerPrefs.GetInt("Langauge")==0){
			// This block and the three after it assign the same 23 labels. A caption added to one
			// language must be added to all four, or the other languages show the scene's default
			// text for it. An unassigned Text field throws a NullReferenceException here, and
			// every assignment after it in Start is skipped.
			MissionDes.text ="Mission Description";
			MissionPlay.text ="PLAY";
			Pause_Resume.text ="RESUME";	
			Pause_Restart.text ="RESTART";
			Pause_Menu.text ="MENU";
			Pause_Sensitivity.text ="SENSITIVITY";
			Loading.text="LOADING...";
			GO_Menu.text ="MENU";
			// Shows a weapon name even though the field is named for an inventory. The other three
			// languages follow the same pattern.
			GO_Inventory.text ="PISTOL";
			GO_Restart.text ="RESTART";
			FL_Menu.text ="MENU";
			FL_Restart.text ="RESTART";
			FL_Rate.text ="RATE US";
			FL_Text1.text ="Congratulations";
			FL_Text2.text ="you have completed all levels";
			FL_Text3.text ="new levels with more features are coming soon";
			R_Cancel.text ="CANCEL";
			R_Review.text ="REVIEW";
			R_Text1.text ="DO YOU LIKE THE GAME ?";
			// Long prompt meant for the R_ dialog. The Text component's own wrapping and overflow
			// settings decide how it fits, because the string has no line breaks.
			R_Text2.text ="PLEASE TAKE A MINUTE TO REVIEW OUR GAME ON PLAY STORE!";
			LC_MENU.text ="MENU";
			LC_RESTART.text ="RESTART";
			LC_NEXT.text ="NEXT";
		}

		// Index 1: Portuguese strings. Several words are reused across the pause, GO_, FL_ and LC_
		// groups, just as in the English block.
		if (PlayerPrefs.GetInt("Langauge")==1){
			MissionDes.text ="missão Descrição";
			MissionPlay.text ="TOQUE";
			Pause_Resume.text ="retomar";	
			Pause_Restart.text ="REINICIAR";
			Pause_Menu.text ="CARDÁPIO";
			Pause_Sensitivity.text ="SENSIBILIDADE";
			Loading.text="CARREGANDO...";
			GO_Menu.text ="CARDÁPIO";
			GO_Inventory.text ="PISTOLA";
			GO_Restart.text ="REINICIAR";
			FL_Menu.text ="CARDÁPIO";
			FL_Restart.text ="REINICIAR";
			FL_Rate.text ="NOS AVALIE";
			FL_Text1.text ="Parabéns";
			FL_Text2.text ="ter concluído todos os níveis";
			FL_Text3.text ="novos níveis com mais recursos estão chegando em breve";
			R_Cancel.text ="CANCELAR";
			R_Review.text ="REVISÃO";
			R_Text1.text ="VOCÊ GOSTA DO JOGO ?";
			R_Text2.text ="Reserve alguns minutos para rever o seu GAME ON PLAY STORE!";
			LC_MENU.text ="CARDÁPIO";
			LC_RESTART.text ="REINICIAR";
			LC_NEXT.text ="PRÓXIMO";
		}
		// Index 2: Spanish strings. The assignment order and the set of labels match the blocks
		// above.
		if (PlayerPrefs.GetInt("Langauge")==2){
			MissionDes.text ="misión Descripción";
			MissionPlay.text ="JUGAR";
			Pause_Resume.text ="reanudar";	
			Pause_Restart.text ="REINICIAR";
			Pause_Menu.text ="MENÚ";
			Pause_Sensitivity.text ="SENSIBILIDAD";
			Loading.text="CARGANDO...";
			GO_Menu.text ="MENÚ";
			GO_Inventory.text ="PISTOLA";
			GO_Restart.text ="REINICIAR";
			FL_Menu.text ="MENÚ";
			FL_Restart.text ="REINICIAR";
			FL_Rate.text ="TASA DE EE.UU.";
			FL_Text1.text ="Felicitaciones";
			FL_Text2.text ="que haya completado todos los niveles";
			FL_Text3.text ="nuevos niveles con más características son muy pronto";
			R_Cancel.text ="CANCELAR";
			R_Review.text ="REVISIÓN";
			R_Text1.text ="TE GUSTA EL JUEGO ?";
			R_Text2.text ="Por favor un minuto para revisar su JUEGO EN PLAY STORE!";
			LC_MENU.text ="MENÚ";
			LC_RESTART.text ="REINICIAR";
			LC_NEXT.text ="SIGUIENTE";
		}
		// Index 3: Indonesian strings. Several captions are identical to the English ones (MENU,
		// RESTART, RATE US, PISTOL), so changing an English caption does not change these.
		if (PlayerPrefs.GetInt("Langauge")==3){
			MissionDes.text ="misi Deskripsi";
			MissionPlay.text ="BERMAIN";
			Pause_Resume.text ="mulai lagi";	
			Pause_Restart.text ="RESTART";
			Pause_Menu.text ="MENU";
			Pause_Sensitivity.text ="KEPEKAAN";
			Loading.text="PEMUATAN...";
			GO_Menu.text ="MENU";
			GO_Inventory.text ="PISTOL";
			GO_Restart.text ="RESTART";
			FL_Menu.text ="MENU";
			FL_Restart.text ="RESTART";
			FL_Rate.text ="RATE US";
			FL_Text1.text ="Selamat";
			FL_Text2.text ="Anda telah menyelesaikan semua tingkatan";
			FL_Text3.text ="tingkatan baru dengan fitur yang lebih yang datang segera";
			R_Cancel.text ="batalkan";
			R_Review.text ="ULASAN";
			R_Text1.text ="APAKAH ANDA INGIN GAME?";
			R_Text2.text ="SILAKAN MENGAMBIL MENIT MENINJAU PERTANDINGAN ANDA PADA PLAY STORE!";
			LC_MENU.text ="MENU";
			LC_RESTART.text ="RESTART";
			LC_NEXT.text ="depan";
		}





// An else-if chain over MenuManager.LevelNo checks 1 to 15 plus 111, 222 and 333. The first equal
// value wins. Any other number, including 0 or 16, leaves TargetDes and description as they are in
// the scene. The branches are not in numeric order: 111 sits after 5, 222 after 10 and 333 after
// 15. Every test is an equality check, so the order only changes how many comparisons run.
if (MenuManager.LevelNo==1){
			// Inside each level, the same four separate language tests choose the strings. An
			// index outside 0 to 3 writes neither field, even when the level matches.
			if (PlayerPrefs.GetInt("Langauge")==0){
		TargetDes.text = "Easy Target Shooting";
	// Worked case: language 0 and LevelNo 1 give the title "Easy Target Shooting". The "\n\n"
	// separators split the brief into three bullet lines with a blank line between each.
	description.text ="• Shoot five targets to get required C.score.\n\n• Limited bullets and time.\n\n• Collect maximum total score to unlock new weapons";
			}
		if (PlayerPrefs.GetInt("Langauge")==1){
			TargetDes.text = "Tiro fácil do alvo";
			// The second and third bullets of every level brief are almost the same in all
			// languages. Only the first bullet describes the level's own goal.
			description.text ="• Dispare cinco metas para se necessária C.score.\n\n• balas e tempo limitado.\n\n• Colete pontuação total máxima para desbloquear novas armas";
		}
		if (PlayerPrefs.GetInt("Langauge")==2){
			TargetDes.text = "Toma fácil Target";
			description.text ="• Tome cinco objetivos para conseguir C.score requiere.\n\n• balas y tiempo limitado.\n\n• Recoger puntuación total máxima para desbloquear nuevas armas";
		}
		if (PlayerPrefs.GetInt("Langauge")==3){
			TargetDes.text = "Mudah Target Shooting";
			description.text ="• Tembak lima sasaran untuk mendapatkan diperlukan C.score.\n\n• peluru terbatas dan waktu.\n\n• Kumpulkan skor total maksimal untuk membuka senjata baru";
		}
	}
	else if (MenuManager.LevelNo==2){
		// Level 2. Its first bullet names seven bottles, where level 1 names five targets.
		if (PlayerPrefs.GetInt("Langauge")==0){
			TargetDes.text = "Bottle Shooting";
			description.text ="• Shoot Seven Bottles to get required C.score.\n\n• Limited bullets and time.\n\n• Collect maximum total score to unlock new weapons";
		}
		if (PlayerPrefs.GetInt("Langauge")==1){
			TargetDes.text = "Tiro garrafa";
			description.text ="• Dispare Sete frascos de se necessário C.score.\n\n• balas e tempo limitado.\n\n• Colete pontuação total máxima para desbloquear novas armas";
		}
		if (PlayerPrefs.GetInt("Langauge")==2){
			TargetDes.text = "botella de filmación";
			description.text ="• Tome siete botellas para conseguir C.score requiere.\n\n• balas y tiempo limitado.\n\n• Recoger puntuación total máxima para desbloquear nuevas armas";
		}
		if (PlayerPrefs.GetInt("Langauge")==3){
			TargetDes.text = "botol Shooting";
			description.text ="• Tembak Tujuh Botol untuk mendapatkan diperlukan C.score.\n\n• peluru terbatas dan waktu.\n\n• Kumpulkan skor total maksimal untuk membuka senjata baru";
		}
	}
	else if (MenuManager.LevelNo==3){
		// Level 3. Its English and Indonesian titles are the same string.
		if (PlayerPrefs.GetInt("Langauge")==0){
			TargetDes.text = "Bulleye Aim Shooting";
			description.text ="• Shoot Middle of the Bulleye to get required C.score.\n\n• Limited bullets and time.\n\n• Collect maximum total score to unlock new weapons";
		}
		if (PlayerPrefs.GetInt("Langauge")==1){
			TargetDes.text = "Bullseye tiro ao alvo";
			description.text ="• Dispare Oriente do Bullseye para se necessária C.score.\n\n• balas e tempo limitado.\n\n• Colete pontuação total máxima para desbloquear novas armas";
		}
		if (PlayerPrefs.GetInt("Langauge")==2){
			TargetDes.text = "disparo de la diana";
			description.text ="• Disparar medio de la diana para conseguir C.score requiere.\n\n• balas y tiempo limitado.\n\n• Recoger puntuación total máxima para desbloquear nuevas armas";
		}
		if (PlayerPrefs.GetInt("Langauge")==3){
			TargetDes.text = "Bulleye Aim Shooting";
			description.text ="• Tembak Tengah dari Bullseye untuk mendapatkan diperlukan C.score.\n\n• peluru terbatas dan waktu.\n\n• Kumpulkan skor total maksimal untuk membuka senjata baru";
		}
	}
	else if (MenuManager.LevelNo==4){
		// Levels 4 and 5 use the same description text in every language and differ only in their
		// titles. A change to one brief needs copying to the other to keep them alike.
		if (PlayerPrefs.GetInt("Langauge")==0){
			TargetDes.text = "Single Target Shooting";
			description.text ="• Shoot Maximum No. of Targets to get required C.score.\n\n• Limited bullets and time.\n\n• Collect maximum total score to unlock new weapons";
		}
		if (PlayerPrefs.GetInt("Langauge")==1){
			TargetDes.text = "Tiro único alvo";
			description.text ="• Dispare No. máximo de destinos para se necessária C.score.\n\n• balas e tempo limitado.\n\n• Colete pontuação total máxima para desbloquear novas armas";
		}
		if (PlayerPrefs.GetInt("Langauge")==2){
			TargetDes.text = "Individual Tiro al blanco";
			description.text ="• Disparar Nº máximo de Blancos para conseguir necesaria C.score.\n\n• balas y tiempo limitado.\n\n• Recoger puntuación total máxima para desbloquear nuevas armas";
		}
		if (PlayerPrefs.GetInt("Langauge")==3){
			TargetDes.text = "Satu Target Shooting";
			description.text ="• Tembak No. maksimum Target untuk mendapatkan diperlukan C.score.\n\n• peluru terbatas dan waktu.\n\n• Kumpulkan skor total maksimal untuk membuka senjata baru";
		}
	}
	else if (MenuManager.LevelNo==5){
		// Level 5, tested only after 1 to 4 have failed.
		if (PlayerPrefs.GetInt("Langauge")==0){
			TargetDes.text = "Fast Target Shooting";
			description.text ="• Shoot Maximum No. of Targets to get required C.score.\n\n• Limited bullets and time.\n\n• Collect maximum total score to unlock new weapons";
		}
		if (PlayerPrefs.GetInt("Langauge")==1){
			TargetDes.text = "Tiro ao Alvo rápido";
			description.text ="• Dispare No. máximo de destinos para se necessária C.score.\n\n• balas e tempo limitado.\n\n• Colete pontuação total máxima para desbloquear novas armas";
		}
		if (PlayerPrefs.GetInt("Langauge")==2){
			TargetDes.text = "Fast Tiro al blanco";
			description.text ="• Disparar Nº máximo de Blancos para conseguir necesaria C.score.\n\n• balas y tiempo limitado.\n\n• Recoger puntuación total máxima para desbloquear nuevas armas";
		}
		if (PlayerPrefs.GetInt("Langauge")==3){
			TargetDes.text = "Cepat Target Shooting";
			description.text ="• Tembak No. maksimum Target untuk mendapatkan diperlukan C.score.\n\n• peluru terbatas dan waktu.\n\n• Kumpulkan skor total maksimal untuk membuka senjata baru";
		}
	}
	else if (MenuManager.LevelNo==111){
		// Level 111 is a bonus level. Levels 222 and 333 receive exactly the same title and
		// description in all four languages, so changes to bonus text must be repeated in all
		// three branches. Its third bullet says "maximum score", while the numbered levels say
		// "maximum total score".
		if (PlayerPrefs.GetInt("Langauge")==0){
			TargetDes.text = "Bonus Level";
			description.text ="• Shoot multiple objects to complete this bonus level.\n\n• Limited bullets and time.\n\n• Collect maximum score to unlock new weapons";
		}
		if (PlayerPrefs.GetInt("Langauge")==1){
			TargetDes.text = "Nível Bonus";
			description.text ="• Dispare vários objetos para completar esse nível de bônus.\n\n• balas e tempo limitado.\n\n• Colete pontuação máxima para desbloquear novas armas";
		}
		if (PlayerPrefs.GetInt("Langauge")==2){
			TargetDes.text = "Nivel de bonificación";
			description.text ="• Tome varios objetos para completar este nivel de bonificación.\n\n• balas y tiempo limitado.\n\n• Recoger la máxima puntuación para desbloquear nuevas armas";
		}
		if (PlayerPrefs.GetInt("Langauge")==3){
			TargetDes.text = "bonus Tingkat";
			description.text ="• Tembak beberapa objek untuk menyelesaikan level bonus ini.\n\n• peluru terbatas dan waktu.\n\n• Kumpulkan skor maksimal untuk membuka senjata baru";
		}
	}
	else if (MenuManager.LevelNo==6){
		// Level 6. Its title and description match level 11 in every language.
		if (PlayerPrefs.GetInt("Langauge")==0){
			TargetDes.text = "Aiming Expert";
			description.text ="• Shoot middle of moving bulleye to get required C.score.\n\n• Limited bullets and time.\n\n• Collect maximum total score to unlock new weapons";
		}
		if (PlayerPrefs.GetInt("Langauge")==1){
			TargetDes.text = "objetivo de peritos";
			description.text ="• meio Tiro do alvo em movimento para se necessária C.score.\n\n• balas e tempo limitado.\n\n• Colete pontuação total máxima para desbloquear novas armas";
		}
		if (PlayerPrefs.GetInt("Langauge")==2){
			TargetDes.text = "objetivo de Expertos";
			description.text ="• Lanzamiento de la media de la diana que se procura realizar requiere C.score.\n\n• balas y tiempo limitado.\n\n• Recoger puntuación total máxima para desbloquear nuevas armas";
		}
		if (PlayerPrefs.GetInt("Langauge")==3){
			TargetDes.text = "bertujuan Ahli";
			description.text ="• tengah Shoot bergerak Bullseye untuk mendapatkan diperlukan C.score.\n\n• peluru terbatas dan waktu.\n\n• Kumpulkan skor total maksimal untuk membuka senjata baru";
		}
	}
	else if (MenuManager.LevelNo==7){
		// Level 7. Its brief adds bottles as a bonus target on top of level 6's moving bullseye.
		if (PlayerPrefs.GetInt("Langauge")==0){
			TargetDes.text = "Bullseye Expert";
			description.text ="• Shoot middle of moving bulleye and given bottles as bonus to get required C.score.\n\n• Limited bullets and time.\n\n• Collect maximum total score to unlock new weapons";
		}
		if (PlayerPrefs.GetInt("Langauge")==1){
			TargetDes.text = "bullseye Especialista";
			description.text ="• meio Tiro do alvo em movimento e dadas garrafas como bônus para se necessária C.score.\n\n• balas e tempo limitado.\n\n• Colete pontuação total máxima para desbloquear novas armas";
		}
		if (PlayerPrefs.GetInt("Langauge")==2){
			TargetDes.text = "Expertos de la diana";
			description.text ="• Lanzamiento de la media de la diana en movimiento y botellas dadas como bono para conseguir requieren C.score.\n\n• balas y tiempo limitado.\n\n• Recoger puntuación total máxima para desbloquear nuevas armas";
		}
		if (PlayerPrefs.GetInt("Langauge")==3){
			TargetDes.text = "Bullseye Ahli";
			description.text ="• tengah Shoot bergerak Bullseye dan diberikan botol sebagai bonus untuk mendapatkan diperlukan C.score.\n\n• peluru terbatas dan waktu.\n\n• Kumpulkan skor total maksimal untuk membuka senjata baru";
		}
	}
	else if (MenuManager.LevelNo==8){
		// Level 8. Its Portuguese description has an extra space after the second "\n\n", so that
		// bullet starts one character further in than in the other languages.
		if (PlayerPrefs.GetInt("Langauge")==0){
			TargetDes.text = "Shooting Expert";
			description.text ="• Shoot moving bulleyes and given bottles in given time to get required C.score.\n\n• Limited bullets and time.\n\n• Collect maximum total score to unlock new weapons";
		}
		if (PlayerPrefs.GetInt("Langauge")==1){
			TargetDes.text = "Tiro de especialistas";
			description.text ="• Dispare bullseye em movimento e dadas garrafas em dado tempo para se necessária C.score.\n\n • balas e tempo limitado.\n\n• Colete pontuação total máxima para desbloquear novas armas";
		}
		if (PlayerPrefs.GetInt("Langauge")==2){
			TargetDes.text = "Disparos de Expertos";
			description.text ="• Botellas Shoot diana en movimiento y dados en un momento dado para conseguir requieren C.score.\n\n• balas y tiempo limitado.\n\n• Recoger puntuación total máxima para desbloquear nuevas armas";
		}
		if (PlayerPrefs.GetInt("Langauge")==3){
			TargetDes.text = "Shooting Ahli";
			description.text ="• Shoot Bullseye bergerak dan diberikan botol di waktu tertentu untuk mendapatkan diperlukan C.score.\n\n• peluru terbatas dan waktu.\n\n• Kumpulkan skor total maksimal untuk membuka senjata baru";
		}
	}
	else if (MenuManager.LevelNo==9){
		// Level 9. Its strings are identical to level 14's in all four languages.
		if (PlayerPrefs.GetInt("Langauge")==0){
			TargetDes.text = "Exact Shooting";
			description.text ="• Shoot exact point (Headshots) to complete the level.\n\n• Limited bullets and time.\n\n• Collect maximum total score to unlock new weapons";
		}
		if (PlayerPrefs.GetInt("Langauge")==1){
			TargetDes.text = "Tiro exata";
			description.text ="• Dispare ponto exato (Headshots) para completar o nível.\n\n• balas e tempo limitado.\n\n• Colete pontuação total máxima para desbloquear novas armas";
		}
		if (PlayerPrefs.GetInt("Langauge")==2){
			TargetDes.text = "disparo exacta";
			description.text ="• Disparar punto exacto (la cabeza) para completar el nivel.\n\n• balas y tiempo limitado.\n\n• Recoger puntuación total máxima para desbloquear nuevas armas";
		}
		if (PlayerPrefs.GetInt("Langauge")==3){
			TargetDes.text = "Shooting tepat";
			description.text ="• Tembak titik yang tepat (Headshots) untuk menyelesaikan tingkat.\n\n• peluru terbatas dan waktu.\n\n• Kumpulkan skor total maksimal untuk membuka senjata baru";
		}
	}
	else if (MenuManager.LevelNo==10){
		// Level 10. Its strings are identical to level 15's, and level 12 reuses the same
		// descriptions under a different title.
		if (PlayerPrefs.GetInt("Langauge")==0){
			TargetDes.text = "Extreme High Level";
			description.text ="• Shoot exact point to complete the level.\n\n• Limited bullets and time.\n\n• Collect maximum total score to unlock new weapons";
		}
		if (PlayerPrefs.GetInt("Langauge")==1){
			TargetDes.text = "Extrema Alto Nível";
			description.text ="• Dispare ponto exato para completar o nível.\n\n• balas e tempo limitado.\n\n• Colete pontuação total máxima para desbloquear novas armas";
		}
		if (PlayerPrefs.GetInt("Langauge")==2){
			TargetDes.text = "Extreme Alto Nivel";
			description.text ="• Disparar punto exacto para completar el nivel.\n\n• balas y tiempo limitado.\n\n• Recoger puntuación total máxima para desbloquear nuevas armas";
		}
		if (PlayerPrefs.GetInt("Langauge")==3){
			TargetDes.text = "Ekstrim High Level";
			description.text ="• Tembak titik yang tepat untuk menyelesaikan tingkat.\n\n• peluru terbatas dan waktu.\n\n• Kumpulkan skor total maksimal untuk membuka senjata baru";
		}
	}
	else if (MenuManager.LevelNo==222){
		// Level 222 bonus branch, checked only after levels 1 to 10 and 111 have failed to match.
		// Its strings are copied from the 111 branch.
		if (PlayerPrefs.GetInt("Langauge")==0){
			TargetDes.text = "Bonus Level";
			description.text ="• Shoot multiple objects to complete this bonus level.\n\n• Limited bullets and time.\n\n• Collect maximum score to unlock new weapons";
		}
		if (PlayerPrefs.GetInt("Langauge")==1){
			TargetDes.text = "Nível Bonus";
			description.text ="• Dispare vários objetos para completar esse nível de bônus.\n\n• balas e tempo limitado.\n\n• Colete pontuação máxima para desbloquear novas armas";
		}
		if (PlayerPrefs.GetInt("Langauge")==2){
			TargetDes.text = "Nivel de bonificación";
			description.text ="• Tome varios objetos para completar este nivel de bonificación.\n\n• balas y tiempo limitado.\n\n• Recoger la máxima puntuación para desbloquear nuevas armas";
		}
		if (PlayerPrefs.GetInt("Langauge")==3){
			TargetDes.text = "bonus Tingkat";
			description.text ="• Tembak beberapa objek untuk menyelesaikan level bonus ini.\n\n• peluru terbatas dan waktu.\n\n• Kumpulkan skor maksimal untuk membuka senjata baru";
		}
	}
	else if (MenuManager.LevelNo==11){
		// Level 11 repeats level 6's title and brief. Editing one does not change the other.
		if (PlayerPrefs.GetInt("Langauge")==0){
			TargetDes.text = "Aiming Expert";
			description.text ="• Shoot middle of moving bulleye to get required C.score.\n\n• Limited bullets and time.\n\n• Collect maximum total score to unlock new weapons";
		}
		if (PlayerPrefs.GetInt("Langauge")==1){
			TargetDes.text = "objetivo de peritos";
			description.text ="• meio Tiro do alvo em movimento para se necessária C.score.\n\n• balas e tempo limitado.\n\n• Colete pontuação total máxima para desbloquear novas armas";
		}
		if (PlayerPrefs.GetInt("Langauge")==2){
			TargetDes.text = "objetivo de Expertos";
			description.text ="• Lanzamiento de la media de la diana que se procura realizar requiere C.score.\n\n• balas y tiempo limitado.\n\n• Recoger puntuación total máxima para desbloquear nuevas armas";
		}
		if (PlayerPrefs.GetInt("Langauge")==3){
			TargetDes.text = "bertujuan Ahli";
			description.text ="• tengah Shoot bergerak Bullseye untuk mendapatkan diperlukan C.score.\n\n• peluru terbatas dan waktu.\n\n• Kumpulkan skor total maksimal untuk membuka senjata baru";
		}
	}
	else if (MenuManager.LevelNo==12){
		// Level 12 has its own title ("Move Around"). Its description strings are the same as
		// levels 10 and 15.
		if (PlayerPrefs.GetInt("Langauge")==0){
			TargetDes.text = "Move Around";
			description.text ="• Shoot exact point to complete the level.\n\n• Limited bullets and time.\n\n• Collect maximum total score to unlock new weapons";
		}
		if (PlayerPrefs.GetInt("Langauge")==1){
			TargetDes.text = "Mover-se";
			description.text ="• Dispare ponto exato para completar o nível.\n\n• balas e tempo limitado.\n\n• Colete pontuação total máxima para desbloquear novas armas";
		}
		if (PlayerPrefs.GetInt("Langauge")==2){
			TargetDes.text = "Moverse";
			description.text ="• Disparar punto exacto para completar el nivel.\n\n• balas y tiempo limitado.\n\n• Recoger puntuación total máxima para desbloquear nuevas armas";
		}
		if (PlayerPrefs.GetInt("Langauge")==3){
			TargetDes.text = "pindah sekitar";
			description.text ="• Tembak titik yang tepat untuk menyelesaikan tingkat.\n\n• peluru terbatas dan waktu.\n\n• Kumpulkan skor total maksimal untuk membuka senjata baru";
		}
	}
	else if (MenuManager.LevelNo==13){
		// Level 13 shares its title with levels 9 and 14, but its first bullet names a different
		// target. In the Portuguese and Spanish strings, that bullet begins with English words.
		if (PlayerPrefs.GetInt("Langauge")==0){
			TargetDes.text = "Exact Shooting";
			description.text ="• Shoot kidnaper (Headshots) to complete the level.\n\n• Limited bullets and time.\n\n• Collect maximum total score to unlock new weapons";
		}
		if (PlayerPrefs.GetInt("Langauge")==1){
			TargetDes.text = "Tiro exata";
			description.text ="• Shoot kidnaper (Headshots) para completar o nível.\n\n• balas e tempo limitado.\n\n• Colete pontuação total máxima para desbloquear novas armas";
		}
		if (PlayerPrefs.GetInt("Langauge")==2){
			TargetDes.text = "disparo exacta";
			description.text ="• Shoot kidnaper (Headshots) para completar el nivel.\n\n• balas y tiempo limitado.\n\n• Recoger puntuación total máxima para desbloquear nuevas armas";
		}
		if (PlayerPrefs.GetInt("Langauge")==3){
			TargetDes.text = "Shooting tepat";
			description.text ="• Tembak penculik (Headshots) untuk menyelesaikan tingkat.\n\n• peluru terbatas dan waktu.\n\n• Kumpulkan skor total maksimal untuk membuka senjata baru";
		}
	}
	else if (MenuManager.LevelNo==14){
		// Level 14. Each string equals the matching one in level 9, so this branch and that one
		// change together or not at all.
		if (PlayerPrefs.GetInt("Langauge")==0){
			TargetDes.text = "Exact Shooting";
			description.text ="• Shoot exact point (Headshots) to complete the level.\n\n• Limited bullets and time.\n\n• Collect maximum total score to unlock new weapons";
		}
		if (PlayerPrefs.GetInt("Langauge")==1){
			TargetDes.text = "Tiro exata";
			description.text ="• Dispare ponto exato (Headshots) para completar o nível.\n\n• balas e tempo limitado.\n\n• Colete pontuação total máxima para desbloquear novas armas";
		}
		if (PlayerPrefs.GetInt("Langauge")==2){
			TargetDes.text = "disparo exacta";
			description.text ="• Disparar punto exacto (la cabeza) para completar el nivel.\n\n• balas y tiempo limitado.\n\n• Recoger puntuación total máxima para desbloquear nuevas armas";
		}
		if (PlayerPrefs.GetInt("Langauge")==3){
			TargetDes.text = "Shooting tepat";
			description.text ="• Tembak titik yang tepat (Headshots) untuk menyelesaikan tingkat.\n\n• peluru terbatas dan waktu.\n\n• Kumpulkan skor total maksimal untuk membuka senjata baru";
		}
	}
	else if (MenuManager.LevelNo==15){
		// Level 15 is the highest plain level number tested.
		if (PlayerPrefs.GetInt("Langauge")==0){
			TargetDes.text = "Extreme High Level";
			description.text ="• Shoot exact point to complete the level.\n\n• Limited bullets and time.\n\n• Collect maximum total score to unlock new weapons";
		}
		if (PlayerPrefs.GetInt("Langauge")==1){
			TargetDes.text = "Extrema Alto Nível";
			description.text ="• Dispare ponto exato para completar o nível.\n\n• balas e tempo limitado.\n\n• Colete pontuação total máxima para desbloquear novas armas";
		}
		if (PlayerPrefs.GetInt("Langauge")==2){
			TargetDes.text = "Extreme Alto Nivel";
			description.text ="• Disparar punto exacto para completar el nivel.\n\n• balas y tiempo limitado.\n\n• Recoger puntuación total máxima para desbloquear nuevas armas";
		}
		if (PlayerPrefs.GetInt("Langauge")==3){
			TargetDes.text = "Ekstrim High Level";
			description.text ="• Tembak titik yang tepat untuk menyelesaikan tingkat.\n\n• peluru terbatas dan waktu.\n\n• Kumpulkan skor total maksimal untuk membuka senjata baru";
		}
	}
	else if (MenuManager.LevelNo==333){
		// Level 333 is the last branch of the chain. A LevelNo that matches nothing here leaves
		// both level fields as the scene set them, while the captions set in the language section
		// above still apply.
		if (PlayerPrefs.GetInt("Langauge")==0){
			TargetDes.text = "Bonus Level";
			description.text ="• Shoot multiple objects to complete this bonus level.\n\n• Limited bullets and time.\n\n• Collect maximum score to unlock new weapons";
		}
		if (PlayerPrefs.GetInt("Langauge")==1){
			TargetDes.text = "Nível Bonus";
			description.text ="• Dispare vários objetos para completar esse nível de bônus.\n\n• balas e tempo limitado.\n\n• Colete pontuação máxima para desbloquear novas armas";
		}
		if (PlayerPrefs.GetInt("Langauge")==2){
			TargetDes.text = "Nivel de bonificación";
			description.text ="• Tome varios objetos para completar este nivel de bonificación.\n\n• balas y tiempo limitado.\n\n• Recoger la máxima puntuación para desbloquear nuevas armas";
		}
		if (PlayerPrefs.GetInt("Langauge")==3){
			TargetDes.text = "bonus Tingkat";
			description.text ="• Tembak beberapa objek untuk menyelesaikan level bonus ini.\n\n• peluru terbatas dan waktu.\n\n• Kumpulkan skor maksimal untuk membuka senjata baru";
		}
	}
}

	
	// Update is called once per frame
	void Update () {
	
	}
}
