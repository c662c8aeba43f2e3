using UnityEngine;

/// <summary>
/// Контроллер минигры sc01: буферы поля, старт уровня, ход игрока, удаление совпадений, падение,
/// шаг окна по пути, цветы и конец уровня.
/// </summary>
public class sc01_control_class : MonoBehaviour
{
    // ссылки на скрипты
    sc01_init_class Pinit;
    sc01_object_generator Pgen;
    sc01_ataka_class Pataka;
    sc01_kamera_move_class Pkamera;

    public GameObject ObjInit, ObjGenerator, ObjAtaka, ObjKamera;
    public GameObject fishka_temp; // темплэйт фишки
    public GameObject trigger_lock;
    public GameObject medal;
    public GameObject sunduk;
    public GameObject[] mas_cvetok_small; // 10 цветков в худе
    public GameObject[] mas_cvetok_pole;  // 10 клумб на карте
    public GameObject[] mas_atribut;      // 62 украшения
    public Sprite[] mas_sprite;           // спрайт по коду Buf_Index

    public int level;
    public float Sdvig = 0.56f;

    // размер карты
    public const int max_kletok = 4400; // до 3926 + строки, которые читают атаки
    public int num_screens_x, num_screens_y, max_x, max_index, total;
    public int num_random_colors, start_1, start_2, nachalo_direction;
    public int index_trava_1, index_trava_2;
    public int sub_level, max_sub_level;

    // буферы
    public int[] Buf_Index, Buf_Index_plitka, Buf_plitka_tuman, Buf_MoveState;
    public int[] Buf_ident, Buf_Equal;
    public int num_ident, num_mas_equal;
    public float[] Xpos_kletka, Ypos_kletka;
    public GameObject[] mas_fishka;
    public int[,] buf_cvetok_board;
    public int[] buf_cvetok_time, buf_cvetok_place;
    public int[] Buf_udaleno; // 1 - клетка была в удалённой комбинации на этом уровне
    public int[] f_cvetok;    // 1 - цветок расцвёл

    // окно на экране
    public int local_min_x, local_max_x, local_min_y, local_max_y;
    public int screen_size_x = 17, screen_size_y = 11;

    // состояние хода
    public int num_move, num_scaling, uslovie_padeniya;
    public int[] mas_fishka_selected;
    public int Index_Place, kill_color, f_est_bombs_in_combination;
    public int kamera_move_index;
    public int selected = -1; // выбранная клетка, -1 - нет
    public int f_hod;         // 1 - игрок сделал ход, окно ещё не шагнуло
    int place_hod_1 = -1, place_hod_2 = -1; // клетки последнего обмена
    // бонусные фишки комбинации, ждущие своей атаки: у атак общие буферы, поэтому они взрываются по одной
    int[] bonus_place = new int[max_kletok], bonus_index = new int[max_kletok];
    int num_bonus;
    Vector3 kamera_start;

    void Start()
    {
        Pinit = ObjInit.GetComponent<sc01_init_class>();
        Pgen = ObjGenerator.GetComponent<sc01_object_generator>();
        Pataka = ObjAtaka.GetComponent<sc01_ataka_class>();
        Pkamera = ObjKamera.GetComponent<sc01_kamera_move_class>();

        Buf_Index = new int[max_kletok];
        Buf_Index_plitka = new int[max_kletok];
        Buf_plitka_tuman = new int[max_kletok];
        Buf_MoveState = new int[max_kletok];
        Buf_ident = new int[max_kletok];
        Buf_Equal = new int[max_kletok];
        Buf_udaleno = new int[max_kletok];
        Xpos_kletka = new float[max_kletok];
        Ypos_kletka = new float[max_kletok];
        mas_fishka = new GameObject[max_kletok];
        mas_fishka_selected = new int[max_kletok];
        buf_cvetok_board = new int[10, 20];
        buf_cvetok_time = new int[10];
        buf_cvetok_place = new int[10];
        f_cvetok = new int[10];

        trigger_lock.SetActive(true);
        // все Start должны отработать до старта уровня
        Invoke("sc01_start_level", 0.0f);
    }

    void sc01_start_level()
    {
        Pinit.sc01_new_level();

        max_x = screen_size_x * num_screens_x;
        total = max_index + 1;
        // первый экран по центру начала координат
        for (int i = 0; i < max_kletok; i++)
        {
            Xpos_kletka[i] = (i % max_x - 8) * Sdvig;
            Ypos_kletka[i] = (5 - i / max_x) * Sdvig;
        }

        Pinit.sc01_new_cvetok();
        sub_level = 1;
        Pinit.generate_sub_level();

        Pgen.start_1 = start_1;
        Pgen.start_2 = start_2;
        Pgen.GenerateColors_sc01();

        for (int i = 0; i <= max_index; i++)
        {
            if (Buf_Index[i] > 0 && Buf_Index[i] < 80) sc01_new_fishka(i);
        }

        local_min_x = 0; local_max_x = screen_size_x - 1;
        local_min_y = 0; local_max_y = screen_size_y - 1;

        // облёт пути: к последнему окну быстро, назад медленно
        int dx = 0, dy = 0;
        for (int s = 2; s <= max_sub_level; s++)
        {
            sc01_direction(Pinit.camera_direction[s], ref dx, ref dy);
        }
        kamera_start = ObjKamera.transform.localPosition;
        kamera_move_index = 1;
        Pkamera.pos_begin = kamera_start;
        Pkamera.pos_end = kamera_start + new Vector3(dx * Sdvig, -dy * Sdvig, 0);
        Pkamera.start_move();
    }

    // фишка или стена в клетке place, из темплэйта
    GameObject sc01_new_fishka(int place)
    {
        GameObject obj = Instantiate(fishka_temp);
        obj.SetActive(true);
        obj.transform.position = new Vector3(Xpos_kletka[place], Ypos_kletka[place], 185);
        obj.GetComponent<SpriteRenderer>().sprite = mas_sprite[Buf_Index[place]];
        obj.GetComponent<sc01_fishka_class>().number_fishka = place;
        mas_fishka[place] = obj;
        return obj;
    }

    static void sc01_direction(int direction, ref int dx, ref int dy)
    {
        // 1 вверх, 2 вправо, 3 вниз, 4 влево
        if (direction == 1) dy--;
        if (direction == 2) dx++;
        if (direction == 3) dy++;
        if (direction == 4) dx--;
    }

    public void sc01_kamera_move_down()
    {
        kamera_move_index = 2;
        Pkamera.pos_begin = Pkamera.pos_end;
        Pkamera.pos_end = kamera_start;
        Pkamera.start_move();
    }

    public void sc01_kamera_move_up()
    {
        kamera_move_index = 0;
        trigger_lock.SetActive(false);
    }

    public bool is_fishka(int place)
    {
        return Buf_Index[place] > 0 && Buf_Index[place] < 60;
    }

    void Update()
    {
        if (Input.GetMouseButtonDown(0) && Camera.main != null)
        {
            Vector3 p = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            int x = (int)System.Math.Round((p.x - Xpos_kletka[0]) / Sdvig);
            int y = (int)System.Math.Round((Ypos_kletka[0] - p.y) / Sdvig);
            sc01_click(x, y);
        }
    }

    /// <summary>Клик по клетке (x, y) карты: выбор фишки или обмен с соседом.</summary>
    public void sc01_click(int x, int y)
    {
        if (trigger_lock.activeSelf || GUIUtility.hotControl != 0 || ControlMouseEvents.IsMouseLocked(gameObject)) return;
        if (x < local_min_x || x > local_max_x || y < local_min_y || y > local_max_y) return;
        int place = y * max_x + x;
        if (!sc01_settled(place)) return;

        if (selected >= 0 && System.Math.Abs(selected % max_x - x) + System.Math.Abs(selected / max_x - y) == 1)
        {
            sc01_swap(selected, place);
            selected = -1;
        }
        else
        {
            selected = place;
        }
    }

    void sc01_swap(int a, int b)
    {
        int vr = Buf_Index[a]; Buf_Index[a] = Buf_Index[b]; Buf_Index[b] = vr;
        GameObject obj = mas_fishka[a]; mas_fishka[a] = mas_fishka[b]; mas_fishka[b] = obj;
        f_hod = 1;
        place_hod_1 = a;
        place_hod_2 = b;
        trigger_lock.SetActive(true);
        sc01_start_fishka(a, mas_fishka[a].transform.position);
        sc01_start_fishka(b, mas_fishka[b].transform.position);
    }

    // фишка mas_fishka[place] едет из from в свою клетку
    void sc01_start_fishka(int place, Vector3 from)
    {
        sc01_fishka_class f = mas_fishka[place].GetComponent<sc01_fishka_class>();
        f.number_fishka = place;
        f.pos_begin = from;
        f.pos_end = new Vector3(Xpos_kletka[place], Ypos_kletka[place], 185);
        Buf_MoveState[place] = 1;
        if (f.f_padaet == 0) num_move++; // уже едущая фишка приедет один раз
        f.start_move();
    }

    /// <summary>Ищет ряды из трёх и больше фишек одного цвета в окне и удаляет их.</summary>
    public void sc01_board_processing()
    {
        if (num_scaling > 0 || uslovie_padeniya > 0) return;

        int[] mark = new int[max_kletok];
        for (int y = local_min_y; y <= local_max_y; y++)
            sc01_find_run(y * max_x + local_min_x, 1, screen_size_x, mark);
        for (int x = local_min_x; x <= local_max_x; x++)
            sc01_find_run(local_min_y * max_x + x, max_x, screen_size_y, mark);

        int n = 0;
        for (int y = local_min_y; y <= local_max_y; y++)
            for (int x = local_min_x; x <= local_max_x; x++)
                if (mark[y * max_x + x] == 1) mas_fishka_selected[n++] = y * max_x + x;
        if (n == 0) return;

        // группы одного цвета: 4 и больше оставляют бонусную фишку
        n = sc01_bonus(n, mark);

        num_scaling = n;
        trigger_lock.SetActive(true);
        uslovie_padeniya = 1;
        f_est_bombs_in_combination = 0;
        for (int k = 0; k < n; k++)
        {
            int place = mas_fishka_selected[k];
            Buf_udaleno[place] = 1;
            delete_plitka(place, 1);
            Pataka.sc01_stena_processing(place, 0);
            ManagerPackOperation.QueueScalingPack(mas_fishka[place], new Vector3(0.01f, 0.01f, 1.0f), 0.3f, "onScalingPackEnd");
        }

        // бонусные фишки в комбинации взрываются по одной, следующая - в sc01_move после конца атаки;
        // падение ждёт и удаление, и последнюю атаку
        num_bonus = 0;
        for (int k = n - 1; k >= 0; k--)
        {
            if (Buf_Index[mas_fishka_selected[k]] < 10) continue;
            bonus_place[num_bonus] = mas_fishka_selected[k];
            bonus_index[num_bonus++] = Buf_Index[mas_fishka_selected[k]];
        }
        sc01_next_bonus();
    }

    // атака следующей бонусной фишки комбинации; false - их больше нет
    bool sc01_next_bonus()
    {
        if (num_bonus == 0) return false;
        num_bonus--;
        int place = bonus_place[num_bonus];
        f_est_bombs_in_combination = 1;
        uslovie_padeniya++;
        Index_Place = place;
        switch (bonus_index[num_bonus] / 10)
        {
            case 1: Pataka.sc01_proverka_bomba(); Pataka.sc01_bomb_ataka(); break;
            case 2: Pataka.sc01_proverka_molniya(); Pataka.sc01_molniya_ataka(); break;
            case 3: Pataka.sc01_proverka_dinamit(); Pataka.sc01_dinamit_ataka(); break;
            case 4: Pataka.sc01_proverka_nuclear(); Pataka.sc01_nuclear_ataka(); break;
            case 5: ObjAtaka.SendMessage("sc01_proverka_arbalet", place); break;
        }
        return true;
    }

    // вид бонуса по размеру группы: 4 бомба, 5 молния, 6 арбалет, 7 динамит, 8+ ядерная
    static readonly int[] bonus_kind = { 0, 0, 0, 0, 1, 2, 5, 3, 4 };

    // разбивает выбранное на группы одного цвета; клетка бонуса остаётся, возвращает новое число выбранных
    int sc01_bonus(int n, int[] mark)
    {
        int[] group = new int[n];
        for (int k = 0; k < n; k++)
        {
            int first = mas_fishka_selected[k];
            if (mark[first] != 1) continue;
            int color = Buf_Index[first] % 10;
            int size = 0;
            group[size++] = first;
            mark[first] = 2;
            for (int g = 0; g < size; g++)
            {
                foreach (int sosed in new[] { group[g] - 1, group[g] + 1, group[g] - max_x, group[g] + max_x })
                {
                    if (sosed >= 0 && mark[sosed] == 1 && Buf_Index[sosed] % 10 == color
                        && System.Math.Abs(sosed % max_x - group[g] % max_x) <= 1)
                    {
                        mark[sosed] = 2;
                        group[size++] = sosed;
                    }
                }
            }
            if (size < 4) continue;
            if (size >= 9) kill_color = color;
            // новая бонусная фишка - на простой клетке группы, лучше на клетке обмена
            int place = -1;
            for (int g = 0; g < size; g++)
                if (Buf_Index[group[g]] < 10 && (place < 0 || group[g] == place_hod_1 || group[g] == place_hod_2)) place = group[g];
            if (place < 0) continue;
            Buf_Index[place] = 10 * bonus_kind[System.Math.Min(size, 8)] + color;
            mas_fishka[place].GetComponent<SpriteRenderer>().sprite = mas_sprite[Buf_Index[place]];
            mas_fishka[place].GetComponent<sc01_fishka_class>().f_bomb = bonus_kind[System.Math.Min(size, 8)];
            mark[place] = 3;
        }
        int m = 0;
        for (int k = 0; k < n; k++)
            if (mark[mas_fishka_selected[k]] != 3) mas_fishka_selected[m++] = mas_fishka_selected[k];
        return m;
    }

    // отмечает ряды из трёх и больше от begin с шагом step, count клеток
    void sc01_find_run(int begin, int step, int count, int[] mark)
    {
        int run = 0;
        for (int k = 0; k <= count; k++)
        {
            int place = begin + k * step;
            if (k < count && run > 0 && sc01_settled(place) && Buf_Index[place] % 10 == Buf_Index[place - step] % 10)
            {
                run++;
                continue;
            }
            if (run >= 3)
                for (int m = 1; m <= run; m++) mark[place - m * step] = 1;
            run = k < count && sc01_settled(place) ? 1 : 0;
        }
    }

    bool sc01_settled(int place)
    {
        return is_fishka(place) && Buf_MoveState[place] == 0;
    }

    /// <summary>Пол под place теряет n уровней: 62 -> 61 -> 60.</summary>
    public void delete_plitka(int place, int n)
    {
        for (int k = 0; k < n; k++)
            if (Buf_Index_plitka[place] > 60) Buf_Index_plitka[place]--;
    }

    /// <summary>Фишки падают по столбцам окна в пустые клетки, сверху приходят новые.</summary>
    public void sc01_move()
    {
        if (sc01_next_bonus()) return; // сначала атаки остальных бонусных фишек комбинации
        for (int x = local_min_x; x <= local_max_x; x++)
        {
            int niz = local_max_y; // нижняя свободная клетка отрезка
            for (int y = local_max_y; y >= local_min_y - 1; y--)
            {
                int place = y * max_x + x;
                bool stena = y < local_min_y || (Buf_Index[place] != 0 && !is_fishka(place));
                if (stena)
                {
                    // новые фишки в пустые клетки наверху отрезка
                    for (int yy = niz; yy > y; yy--) sc01_new_random_fishka(yy * max_x + x);
                    niz = y - 1;
                }
                else if (is_fishka(place))
                {
                    if (niz != y)
                    {
                        int kuda = niz * max_x + x;
                        Buf_Index[kuda] = Buf_Index[place];
                        Buf_Index[place] = 0;
                        Buf_MoveState[place] = 0;
                        GameObject obj = mas_fishka[kuda]; mas_fishka[kuda] = mas_fishka[place]; mas_fishka[place] = obj;
                        sc01_start_fishka(kuda, mas_fishka[kuda].transform.position);
                    }
                    niz--;
                }
            }
        }

        if (num_move == 0) sc01_control_comlete();
        else trigger_lock.SetActive(true);
    }

    // новая фишка случайного цвета въезжает в place из клетки выше; пустой объект берётся снова
    void sc01_new_random_fishka(int place)
    {
        Buf_Index[place] = Random.Range(1, num_random_colors);
        GameObject obj = mas_fishka[place] != null ? mas_fishka[place] : sc01_new_fishka(place);
        obj.transform.localScale = fishka_temp.transform.localScale;
        obj.GetComponent<SpriteRenderer>().sprite = mas_sprite[Buf_Index[place]];
        obj.GetComponent<sc01_fishka_class>().f_bomb = 0;
        sc01_start_fishka(place, new Vector3(Xpos_kletka[place], Ypos_kletka[place] + Sdvig, 185));
    }

    /// <summary>Конец хода: цветы, шаг окна по пути, конец уровня.</summary>
    public void sc01_control_comlete()
    {
        if (num_move > 0 || num_scaling > 0 || uslovie_padeniya > 0 || Pkamera.f_move == 1) return;

        // гиперкуб: группа из 9 и больше убирает шарами все фишки своего цвета в окне
        if (kill_color != 0)
        {
            int color = kill_color;
            kill_color = 0;
            for (int y = local_min_y; y <= local_max_y; y++)
            {
                for (int x = local_min_x; x <= local_max_x; x++)
                {
                    if (sc01_settled(y * max_x + x) && Buf_Index[y * max_x + x] % 10 == color)
                    {
                        kill_color = color;
                        Pataka.sc01_proverka_gypercub();
                        kill_color = 0;
                        return;
                    }
                }
            }
        }

        // цветы, клетки которых были удалены
        for (int k = 0; k < 10; k++)
        {
            if (f_cvetok[k] == 1) continue;
            for (int j = 0; j < buf_cvetok_board.GetLength(1); j++)
            {
                if (Buf_udaleno[buf_cvetok_board[k, j]] == 1)
                {
                    f_cvetok[k] = 1;
                    mas_cvetok_small[k].SetActive(true);
                    break;
                }
            }
        }

        // один шаг окна за ход игрока
        if (f_hod == 1 && sub_level < max_sub_level)
        {
            f_hod = 0;
            sub_level++;
            int dx = 0, dy = 0;
            sc01_direction(Pinit.camera_direction[sub_level], ref dx, ref dy);
            local_min_x += dx; local_max_x += dx;
            local_min_y += dy; local_max_y += dy;
            Pinit.generate_sub_level();

            kamera_move_index = 0;
            trigger_lock.SetActive(true);
            Pkamera.pos_begin = ObjKamera.transform.localPosition;
            Pkamera.pos_end = Pkamera.pos_begin + new Vector3(dx * Sdvig, -dy * Sdvig, 0);
            Pkamera.start_move();
            return;
        }

        // уровень пройден
        if (sub_level >= max_sub_level)
        {
            medal.SetActive(true);
            trigger_lock.SetActive(true);
        }
    }
}
