// Builders of the match scenes: the level match, the training match and the one-shot mini-game.
// The pitch: the ball on the penalty spot at (0,0,0), shot toward the goal line at z = 20.
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
    static void GameScene() { Partido(false); }

    static void GameSceneTraining() { Partido(true); }

    static void Partido(bool training)
    {
        // Cancha goes first because it creates and tags the ball, which Jugador and BallTarget2
        // look up with FindGameObjectWithTag while the scene is still being built.
        Cancha();
        GameObject canvas = Obj("Canvas");
        GameObject bloqueo = Obj("imagenBloqueo", canvas, typeof(Image));
        // The blocking image starts hidden. BallTarget shows it when the round ends, which keeps
        // input locked during the wait before the end panel.
        bloqueo.SetActive(false);
        GameObject bolaAi = Obj("BallAi", null, typeof(Shoot2));
        if (training)
        {
            // Training builds no player model. It gets a bare "Publico" with no spectators, and
            // GameScript2 in place of GameScript.
            Obj("Publico");
            Wire(Obj("GameManager").AddComponent<GameScript2>(), canvas).panelPausa.SetActive(false);
        }
        else
        {
            Jugador(bloqueo, bolaAi, canvas);
            Obj("Obstaculos", Obj("Ball_parent_AI"), typeof(ObstaculosScript));
        }

        CanvasGameControl control = canvas.AddComponent<CanvasGameControl>();
        // The end panel's children, in order: Estrellas (three star images, then the level text),
        // MonedasPanel (the coins text with its animated MasMonedas), then the next button.
        control.PanelFinJuego = Obj("PanelFinJuego", canvas);
        GameObject estrellas = Obj("Estrellas", control.PanelFinJuego);
        for (int i = 0; i < 3; i++)
        {
            Obj("Estrella " + i, estrellas, typeof(Image));
        }
        Obj("Nivel", estrellas, typeof(Text));
        GameObject monedas = Obj("Monedas", Obj("MonedasPanel", control.PanelFinJuego), typeof(Text));
        Obj("MasMonedas", monedas, typeof(Text), typeof(Animator));
        control.next = Obj("next", control.PanelFinJuego, typeof(Image), typeof(Button));
        control.PanelFinJuego.SetActive(false);
        // Children 2, 3 and 4 label the points of one, two and three stars; their child 0 is the star.
        control.BarraPuntuacion = Obj("BarraPuntuacion", canvas);
        Obj("Fondo", control.BarraPuntuacion, typeof(Image));
        Obj("Relleno", control.BarraPuntuacion, typeof(Image));
        for (int i = 1; i <= 3; i++)
        {
            Obj("Estrella " + i, Obj("Puntos " + i, control.BarraPuntuacion, typeof(Text)), typeof(Image));
        }
        // Wire fills only public fields still null. PanelFinJuego, next and BarraPuntuacion keep
        // what was built above, and any other empty field becomes a new object under the canvas.
        Wire(control, canvas);
        control.Loading.SetActive(false);

        // BallTarget uses CanvasGameControl.instance from its Start, so it needs the control added
        // to the canvas above.
        Obj("BallTarget", null, typeof(BallTarget)).GetComponent<BallTarget>().imagenBloqueo = bloqueo;
        Obj("CamZoom", null, typeof(CamZoom));
        Obj("Inter", null, typeof(CargarInter));
    }

    static void Escena2()
    {
        Cancha();
        GameObject canvas = Obj("Canvas");
        GameObject bloqueo = Obj("imagenBloqueo", canvas, typeof(Image));
        bloqueo.SetActive(false);
        Jugador(bloqueo, Obj("BallAi", null, typeof(Shoot2)), canvas);
        Obj("CaraJugador", canvas, typeof(Image));
        Obj("NombreJugador", canvas, typeof(Text)).GetComponent<Text>().text = "Alex";

        // The mini-game uses CanvasGameControl2 and BallTarget2 where the level match uses
        // CanvasGameControl and BallTarget.
        CanvasGameControl2 control = canvas.AddComponent<CanvasGameControl2>();
        // Child 1 of the end panel holds the coins text.
        control.PanelFinJuego = Obj("PanelFinJuego", canvas);
        Obj("Titulo", control.PanelFinJuego, typeof(Text));
        Obj("Monedas", Obj("MonedasPanel", control.PanelFinJuego), typeof(Text));
        control.casa = Obj("casa", control.PanelFinJuego, typeof(Image), typeof(Button));
        control.reset = Obj("reset", control.PanelFinJuego, typeof(Image), typeof(Button));
        control.PanelFinJuego.SetActive(false);
        Wire(control, canvas);
        control.Loading.SetActive(false);

        BallTarget2 tiros = Obj("BallTarget2").AddComponent<BallTarget2>();
        // _ball is set here from the ball Cancha tagged, so the Wire call below leaves it alone
        // and fills only the fields still empty.
        tiros._ball = GameObject.FindGameObjectWithTag("ball").transform;
        tiros.imagenBloqueo = bloqueo;
        Wire(tiros, canvas);

        ChangeCamera camaras = Obj("ChangeCamera").AddComponent<ChangeCamera>();
        // The Canvas component goes on the existing canvas object, so Wire makes no separate
        // object for canvas1.
        camaras.canvas1 = canvas.AddComponent<Canvas>();
        Wire(camaras, canvas);
        Obj("Incentivado", null, typeof(IncentivadoController));
    }

    // The player, dressed by GameScript, the crowd and the pause panel.
    static void Jugador(GameObject bloqueo, GameObject bolaAi, GameObject canvas)
    {
        GameScript juego = Obj("GameManager").AddComponent<GameScript>();
        juego.imagenBloqueo = bloqueo;
        juego.BallAi = bolaAi;
        juego.Ball = GameObject.FindGameObjectWithTag("ball");
        juego.publico = Obj("Publico");
        for (int i = 0; i < 3; i++)
        {
            Obj("Aficionado " + i, juego.publico, typeof(Animator));
        }
        GameObject jugador = Obj("Jugador");
        // Both characters sit under one "Jugador" object, which FollowPos follows for the shadow.
        juego.chico = Obj("chico", jugador);
        juego.chica = Obj("chica", jugador);
        // Fields set above keep their values. The model argument puts the body parts (the pelo
        // fields, Skin, Top, Bottom, Boots, Ball, Camiseta) under "Jugador" rather than under the
        // canvas.
        Wire(juego, canvas, jugador);
        juego.panelPausa.SetActive(false);
        Obj("Sombra", null, typeof(FollowPos)).GetComponent<FollowPos>().personaje = jugador;
    }

    // The ball, the zones of the goal, the keeper and the match sounds.
    static void Cancha()
    {
        GameObject camara = Obj("Main Camera", null, typeof(Camera));
        camara.tag = "MainCamera";
        // The camera stands 6 units behind the ball's spot and 2 units above it.
        camara.transform.position = new Vector3(0, 2, -6);
        GameObject balon = Obj("Balon", null, typeof(Rigidbody), typeof(Collider), typeof(SkinnedMeshRenderer));
        balon.tag = "ball";
        balon.GetComponent<Renderer>().material = new Material { name = "Balon" };
        Obj("Trail", null, typeof(FollowTrail));
        // The keeper stands in front of the middle of the goal; the goal mouth is 7.32 wide and 2.44
        // high, its outer parts the bonus corners; everything behind the goal line is out.
        Zona("Portero", new Vector3(0, 1, 19), new Vector3(2, 2, 2), false, Area2.None, typeof(GoalKeeper2));
        // Porteria covers x from -2 to 2, and each corner covers 2 to 3.66 on its own side, 7.32
        // wide together. All three span y from 0 to 2.44 and z from 21 to 22.
        Zona("Porteria", new Vector3(0, 1.22f, 21.5f), new Vector3(4, 2.44f, 1), true, Area2.Normal);
        Zona("Escuadra Izquierda", new Vector3(-2.83f, 1.22f, 21.5f), new Vector3(1.66f, 2.44f, 1), true, Area2.Corner);
        Zona("Escuadra Derecha", new Vector3(2.83f, 1.22f, 21.5f), new Vector3(1.66f, 2.44f, 1), true, Area2.Corner);
        // Fuera spans z from 24 to 26 and is 200 across, so a wide or high shot still finishes. A
        // ball that scores is put back on its spot by Shoot2 at the first finish, before it
        // travels on to this zone.
        Zona("Fuera", new Vector3(0, 0, 25), new Vector3(200, 200, 2), false, Area2.None);

        GameObject sonidos = Obj("SoundManager");
        SoundManager manager = sonidos.AddComponent<SoundManager>();
        // There is one source for each SOUND_NAME value, in the enum's order, because playSoundSFX
        // indexes the array by the enum's number.
        manager.sounds = new AudioSource[6];
        for (int i = 0; i < 6; i++)
        {
            manager.sounds[i] = Obj(((SOUND_NAME)i).ToString(), sonidos, typeof(AudioSource)).GetComponent<AudioSource>();
        }
        Obj("SoundLogic", null, typeof(SimpleSoundLogic2));
    }

    // A zone of the pitch; the keeper's own script comes before the zone's, so he catches first.
    static void Zona(string name, Vector3 position, Vector3 size, bool isGoal, Area2 area, params System.Type[] first)
    {
        GameObject zona = Obj(name, null, first);
        // The box is a trigger, so the ball passes through it and only raises OnTriggerEnter.
        zona.AddComponent<BoxCollider>();
        zona.AddComponent<GoalDetermine2>();
        zona.transform.position = position;
        BoxCollider box = zona.GetComponent<BoxCollider>();
        box.size = size;
        box.isTrigger = true;
        GoalDetermine2 meta = zona.GetComponent<GoalDetermine2>();
        meta.isGoal = isGoal;
        meta.area = area;
    }
}
