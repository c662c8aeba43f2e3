using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Очередь пакетов: масштабирование объекта к цели за время с сообщением в конце, и появление /
/// исчезновение спрайта. Очередь крутит один скрытый MonoBehaviour.
/// </summary>
public class ManagerPackOperation : MonoBehaviour
{
    class Pack
    {
        public GameObject obj;
        public Vector3 scale_begin, scale_end;
        public float time_begin, time;
        public string message; // сообщение объекту в конце масштабирования
        public int appear;      // -1 масштаб, 0 исчезновение, 1 появление
    }

    static List<Pack> queue = new List<Pack>();
    static ManagerPackOperation runner;

    static void Add(Pack p)
    {
        if (runner == null)
        {
            queue.Clear();
            GameObject obj = new GameObject("ManagerPackOperation");
            DontDestroyOnLoad(obj);
            runner = obj.AddComponent<ManagerPackOperation>();
        }
        p.time_begin = Time.time;
        queue.Add(p);
    }

    /// <summary>Масштабирует obj до scale за time секунд, затем шлёт ему message.</summary>
    public static void QueueScalingPack(GameObject obj, Vector3 scale, float time, string message)
    {
        Add(new Pack { obj = obj, scale_begin = obj.transform.localScale, scale_end = scale, time = time, message = message, appear = -1 });
    }

    /// <summary>Убирает пакет масштабирования объекта, не посылая сообщения.</summary>
    public static void RemoveFromQueueScalingPack(GameObject obj)
    {
        queue.RemoveAll(p => p.appear == -1 && p.obj == obj);
    }

    /// <summary>type 0: спрайт исчезает за time и объект уничтожается; 1: спрайт появляется.</summary>
    public static void QueueAppearDisappearSprite(GameObject obj, float time, int type)
    {
        Add(new Pack { obj = obj, time = time, appear = type });
    }

    void Update()
    {
        foreach (Pack p in queue.ToArray())
        {
            if (p.obj == null) { queue.Remove(p); continue; }
            float koeff = p.time > 0 ? (Time.time - p.time_begin) / p.time : 1.0f;
            if (koeff > 1.0f) koeff = 1.0f;
            if (p.appear == -1)
                p.obj.transform.localScale = Vector3.Lerp(p.scale_begin, p.scale_end, koeff);
            else
            {
                SpriteRenderer sr = p.obj.GetComponent<SpriteRenderer>();
                if (sr != null)
                {
                    Color c = sr.color;
                    c.a = p.appear == 1 ? koeff : 1.0f - koeff;
                    sr.color = c;
                }
            }
            if (koeff < 1.0f) continue;
            queue.Remove(p);
            if (p.appear == -1) p.obj.SendMessage(p.message);
            else if (p.appear == 0) Destroy(p.obj);
        }
    }
}
