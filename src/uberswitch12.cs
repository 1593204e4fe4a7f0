using System;
using UnityEngine;

[Serializable]
public class uberswitch12 : MonoBehaviour
{
    public bool warning1;

    public bool warning2;

    public bool warning3;

    public bool warning4;

    public bool warning5;

    public bool warning6;

    public bool warning7;

    public bool warning8;

    public bool warning9;

    public bool warning10;

    public bool warning11;

    public bool warning12;

    public bool warning13;

    public bool warning14;

    public bool warning15;

    public bool warning16;

    public bool warning17;

    public bool warning18;

    public bool warning19;

    public bool warning20;

    public bool warning21;

    public bool warning22;

    public bool warning23;

    public bool warning24;

    public bool warning25;

    public bool warning26;

    public bool warning27;

    public bool warning28;

    public bool warning29;

    public bool warning30;

    public bool warning31;

    public GameObject PopAudio;

    public bool director;

    public bool director1;

    public GUIStyle switcheron;

    public GUIStyle switcheroff;

    public GUIStyle frame;

    public bool showGUI;

    public GameObject switch1;

    public GameObject switch2;

    public GameObject switch3;

    public GameObject switch4;

    public GameObject switch5;

    public GameObject switch6;

    public GameObject switch7;

    public GameObject switch8;

    public GameObject switch9;

    public GameObject switch10;

    public GameObject switch11;

    public GameObject switch12;

    public GameObject switch13;

    public GameObject switch14;

    public GameObject switch15;

    public GameObject switch16;

    public GameObject switch17;

    public GameObject switch18;

    public GameObject switch19;

    public GameObject switch20;

    public GameObject switch21;

    public GameObject switch22;

    public GameObject switch23;

    public GameObject switch24;

    public GameObject switch25;

    public GameObject switch26;

    public GameObject switch27;

    public GameObject switch28;

    public GameObject switch29;

    public GameObject switch30a;

    public GameObject switch30b;

    public GameObject switch31a;

    public GameObject switch31b;

    public GameObject switch31c;

    public GameObject switch31d;

    public GameObject switch31e;

    public GameObject switch31f;

    public GameObject switch31g;

    public virtual void OnGUI()
    {
        bool flag = true;
        int width = Screen.width;
        int height = Screen.height;
        if (width > height)
        {
            flag = director;
            if (flag == true && director1 == true)
            {
                if (GUI.Button(new Rect((float)Screen.width / 1.087f - (float)Screen.width / 1.15f, (float)Screen.height / 2.58f, Screen.width / 8, Screen.width / 8), string.Empty, switcheron))
                {
                    StartCoroutine(test1());
                    StartCoroutine(test2());
                    StartCoroutine(test3());
                    StartCoroutine(test4());
                    StartCoroutine(test5());
                    StartCoroutine(test6());
                    StartCoroutine(test7());
                    StartCoroutine(test8());
                    StartCoroutine(test9());
                    StartCoroutine(test10());
                    StartCoroutine(test11());
                    StartCoroutine(test12());
                    StartCoroutine(test13());
                    StartCoroutine(test14());
                    StartCoroutine(test15());
                    StartCoroutine(test16());
                    StartCoroutine(test17());
                    StartCoroutine(test18());
                    StartCoroutine(test19());
                    StartCoroutine(test20());
                    StartCoroutine(test21());
                    StartCoroutine(test22());
                    StartCoroutine(test23());
                    StartCoroutine(test24());
                    StartCoroutine(test25());
                    StartCoroutine(test26());
                    StartCoroutine(test27());
                    StartCoroutine(test28());
                    StartCoroutine(test29());
                    test30();
                    test31();
                    StartCoroutine(popper());
                    director = false;
                }
            }
            else if (!director && director1 == true)
            {
                if (GUI.Button(new Rect((float)Screen.width / 1.087f - (float)Screen.width / 1.15f, (float)Screen.height / 2.58f, Screen.width / 8, Screen.width / 8), string.Empty, switcheroff))
                {
                    StartCoroutine(test1());
                    StartCoroutine(test2());
                    StartCoroutine(test3());
                    StartCoroutine(test4());
                    StartCoroutine(test5());
                    StartCoroutine(test6());
                    StartCoroutine(test7());
                    StartCoroutine(test8());
                    StartCoroutine(test9());
                    StartCoroutine(test10());
                    StartCoroutine(test11());
                    StartCoroutine(test12());
                    StartCoroutine(test13());
                    StartCoroutine(test14());
                    StartCoroutine(test15());
                    StartCoroutine(test16());
                    StartCoroutine(test17());
                    StartCoroutine(test18());
                    StartCoroutine(test19());
                    StartCoroutine(test20());
                    StartCoroutine(test21());
                    StartCoroutine(test22());
                    StartCoroutine(test23());
                    StartCoroutine(test24());
                    StartCoroutine(test25());
                    StartCoroutine(test26());
                    StartCoroutine(test27());
                    StartCoroutine(test28());
                    StartCoroutine(test29());
                    test30();
                    test31();
                    StartCoroutine(popper());
                    director = true;
                    director1 = false;
                }
            }
            else
            {
                flag = director;
                if (flag == true && !director1)
                {
                    if (GUI.Button(new Rect((float)Screen.width / 1.087f - (float)Screen.width / 1.15f, (float)Screen.height / 2.58f, Screen.width / 8, Screen.width / 8), string.Empty, switcheroff))
                    {
                        StartCoroutine(test1());
                        StartCoroutine(test2());
                        StartCoroutine(test3());
                        StartCoroutine(test4());
                        StartCoroutine(test5());
                        StartCoroutine(test6());
                        StartCoroutine(test7());
                        StartCoroutine(test8());
                        StartCoroutine(test9());
                        StartCoroutine(test10());
                        StartCoroutine(test11());
                        StartCoroutine(test12());
                        StartCoroutine(test13());
                        StartCoroutine(test14());
                        StartCoroutine(test15());
                        StartCoroutine(test16());
                        StartCoroutine(test17());
                        StartCoroutine(test18());
                        StartCoroutine(test19());
                        StartCoroutine(test20());
                        StartCoroutine(test21());
                        StartCoroutine(test22());
                        StartCoroutine(test23());
                        StartCoroutine(test24());
                        StartCoroutine(test25());
                        StartCoroutine(test26());
                        StartCoroutine(test27());
                        StartCoroutine(test28());
                        StartCoroutine(test29());
                        test30();
                        test31();
                        StartCoroutine(popper());
                        director = false;
                    }
                }
                else if (!director && !director1 && GUI.Button(new Rect((float)Screen.width / 1.087f - (float)Screen.width / 1.15f, (float)Screen.height / 2.58f, Screen.width / 8, Screen.width / 8), string.Empty, switcheroff))
                {
                    StartCoroutine(test1());
                    StartCoroutine(test2());
                    StartCoroutine(test3());
                    StartCoroutine(test4());
                    StartCoroutine(test5());
                    StartCoroutine(test6());
                    StartCoroutine(test7());
                    StartCoroutine(test8());
                    StartCoroutine(test9());
                    StartCoroutine(test10());
                    StartCoroutine(test11());
                    StartCoroutine(test12());
                    StartCoroutine(test13());
                    StartCoroutine(test14());
                    StartCoroutine(test15());
                    StartCoroutine(test16());
                    StartCoroutine(test17());
                    StartCoroutine(test18());
                    StartCoroutine(test19());
                    StartCoroutine(test20());
                    StartCoroutine(test21());
                    StartCoroutine(test22());
                    StartCoroutine(test23());
                    StartCoroutine(test24());
                    StartCoroutine(test25());
                    StartCoroutine(test26());
                    StartCoroutine(test27());
                    StartCoroutine(test28());
                    StartCoroutine(test29());
                    test30();
                    test31();
                    StartCoroutine(popper());
                    director = true;
                    director1 = true;
                }
            }
        }
        else
        {
            height = Screen.width;
            width = Screen.height;
            if (height < width)
            {
                flag = director;
                if (flag == true && director1 == true)
                {
                    if (GUI.Button(new Rect((float)Screen.width / 1.087f - (float)Screen.width / 1.15f, (float)Screen.height / 2.58f, Screen.width / 6, Screen.width / 6), string.Empty, switcheron))
                    {
                        StartCoroutine(test1());
                        StartCoroutine(test2());
                        StartCoroutine(test3());
                        StartCoroutine(test4());
                        StartCoroutine(test5());
                        StartCoroutine(test6());
                        StartCoroutine(test7());
                        StartCoroutine(test8());
                        StartCoroutine(test9());
                        StartCoroutine(test10());
                        StartCoroutine(test11());
                        StartCoroutine(test12());
                        StartCoroutine(test13());
                        StartCoroutine(test14());
                        StartCoroutine(test15());
                        StartCoroutine(test16());
                        StartCoroutine(test17());
                        StartCoroutine(test18());
                        StartCoroutine(test19());
                        StartCoroutine(test20());
                        StartCoroutine(test21());
                        StartCoroutine(test22());
                        StartCoroutine(test23());
                        StartCoroutine(test24());
                        StartCoroutine(test25());
                        StartCoroutine(test26());
                        StartCoroutine(test27());
                        StartCoroutine(test28());
                        StartCoroutine(test29());
                        test30();
                        test31();
                        StartCoroutine(popper());
                        director = false;
                    }
                }
                else if (!director && director1 == true)
                {
                    if (GUI.Button(new Rect((float)Screen.width / 1.087f - (float)Screen.width / 1.15f, (float)Screen.height / 2.58f, Screen.width / 6, Screen.width / 6), string.Empty, switcheroff))
                    {
                        StartCoroutine(test1());
                        StartCoroutine(test2());
                        StartCoroutine(test3());
                        StartCoroutine(test4());
                        StartCoroutine(test5());
                        StartCoroutine(test6());
                        StartCoroutine(test7());
                        StartCoroutine(test8());
                        StartCoroutine(test9());
                        StartCoroutine(test10());
                        StartCoroutine(test11());
                        StartCoroutine(test12());
                        StartCoroutine(test13());
                        StartCoroutine(test14());
                        StartCoroutine(test15());
                        StartCoroutine(test16());
                        StartCoroutine(test17());
                        StartCoroutine(test18());
                        StartCoroutine(test19());
                        StartCoroutine(test20());
                        StartCoroutine(test21());
                        StartCoroutine(test22());
                        StartCoroutine(test23());
                        StartCoroutine(test24());
                        StartCoroutine(test25());
                        StartCoroutine(test26());
                        StartCoroutine(test27());
                        StartCoroutine(test28());
                        StartCoroutine(test29());
                        test30();
                        test31();
                        StartCoroutine(popper());
                        director = true;
                        director1 = false;
                    }
                }
                else
                {
                    flag = director;
                    if (flag == true && !director1)
                    {
                        if (GUI.Button(new Rect((float)Screen.width / 1.087f - (float)Screen.width / 1.15f, (float)Screen.height / 2.58f, Screen.width / 6, Screen.width / 6), string.Empty, switcheroff))
                        {
                            StartCoroutine(test1());
                            StartCoroutine(test2());
                            StartCoroutine(test3());
                            StartCoroutine(test4());
                            StartCoroutine(test5());
                            StartCoroutine(test6());
                            StartCoroutine(test7());
                            StartCoroutine(test8());
                            StartCoroutine(test9());
                            StartCoroutine(test10());
                            StartCoroutine(test11());
                            StartCoroutine(test12());
                            StartCoroutine(test13());
                            StartCoroutine(test14());
                            StartCoroutine(test15());
                            StartCoroutine(test16());
                            StartCoroutine(test17());
                            StartCoroutine(test18());
                            StartCoroutine(test19());
                            StartCoroutine(test20());
                            StartCoroutine(test21());
                            StartCoroutine(test22());
                            StartCoroutine(test23());
                            StartCoroutine(test24());
                            StartCoroutine(test25());
                            StartCoroutine(test26());
                            StartCoroutine(test27());
                            StartCoroutine(test28());
                            StartCoroutine(test29());
                            test30();
                            test31();
                            StartCoroutine(popper());
                            director = false;
                        }
                    }
                    else if (!director && !director1 && GUI.Button(new Rect((float)Screen.width / 1.087f - (float)Screen.width / 1.15f, (float)Screen.height / 2.58f, Screen.width / 6, Screen.width / 6), string.Empty, switcheroff))
                    {
                        StartCoroutine(test1());
                        StartCoroutine(test2());
                        StartCoroutine(test3());
                        StartCoroutine(test4());
                        StartCoroutine(test5());
                        StartCoroutine(test6());
                        StartCoroutine(test7());
                        StartCoroutine(test8());
                        StartCoroutine(test9());
                        StartCoroutine(test10());
                        StartCoroutine(test11());
                        StartCoroutine(test12());
                        StartCoroutine(test13());
                        StartCoroutine(test14());
                        StartCoroutine(test15());
                        StartCoroutine(test16());
                        StartCoroutine(test17());
                        StartCoroutine(test18());
                        StartCoroutine(test19());
                        StartCoroutine(test20());
                        StartCoroutine(test21());
                        StartCoroutine(test22());
                        StartCoroutine(test23());
                        StartCoroutine(test24());
                        StartCoroutine(test25());
                        StartCoroutine(test26());
                        StartCoroutine(test27());
                        StartCoroutine(test28());
                        StartCoroutine(test29());
                        test30();
                        test31();
                        StartCoroutine(popper());
                        director = true;
                        director1 = true;
                    }
                }
            }
        }
    }

    public virtual System.Collections.IEnumerator test1()
    {
        bool flag = true;
        if (director == flag && warning1 == false)
        {
            int num;
            int num2 = num = -1;
            Vector3 vector;
            Vector3 vector2 = vector = switch1.transform.localScale;
            float num3;
            vector2.x = num3 = num2;
            Vector3 vector3;
            switch1.transform.localScale = vector3 = vector2;
            yield return new WaitForSeconds((float)1);
        }
        else if (!director && warning1 == false)
        {
            int num4;
            int num5 = num4 = 1;
            Vector3 vector4;
            Vector3 vector5 = vector4 = switch1.transform.localScale;
            float num6;
            vector5.x = num6 = num5;
            Vector3 vector6;
            switch1.transform.localScale = vector6 = vector5;
            yield return new WaitForSeconds((float)1);
        }
        yield break;
    }

    public virtual System.Collections.IEnumerator test2()
    {
        bool flag = true;
        if (director == flag && warning2 == false)
        {
            float num;
            float num2 = num = -0.9355391f;
            Vector3 vector;
            Vector3 vector2 = vector = switch2.transform.localScale;
            float num3;
            vector2.x = num3 = num2;
            Vector3 vector3;
            switch2.transform.localScale = vector3 = vector2;
            yield return new WaitForSeconds((float)1);
        }
        else if (!director && warning2 == false)
        {
            float num4;
            float num5 = num4 = 0.9355391f;
            Vector3 vector4;
            Vector3 vector5 = vector4 = switch2.transform.localScale;
            float num6;
            vector5.x = num6 = num5;
            Vector3 vector6;
            switch2.transform.localScale = vector6 = vector5;
            yield return new WaitForSeconds((float)1);
        }
        yield break;
    }

    public virtual System.Collections.IEnumerator test3()
    {
        bool flag = true;
        if (director == flag && warning3 == false)
        {
            float num;
            float num2 = num = 0.8705022f;
            Vector3 vector;
            Vector3 vector2 = vector = switch3.transform.localScale;
            float num3;
            vector2.x = num3 = num2;
            Vector3 vector3;
            switch3.transform.localScale = vector3 = vector2;
            yield return new WaitForSeconds((float)1);
        }
        else if (!director && warning3 == false)
        {
            float num4;
            float num5 = num4 = -0.8705022f;
            Vector3 vector4;
            Vector3 vector5 = vector4 = switch3.transform.localScale;
            float num6;
            vector5.x = num6 = num5;
            Vector3 vector6;
            switch3.transform.localScale = vector6 = vector5;
            yield return new WaitForSeconds((float)1);
        }
        yield break;
    }

    public virtual System.Collections.IEnumerator test4()
    {
        bool flag = true;
        if (director == flag && warning4 == false)
        {
            float num;
            float num2 = num = 0.8083489f;
            Vector3 vector;
            Vector3 vector2 = vector = switch4.transform.localScale;
            float num3;
            vector2.x = num3 = num2;
            Vector3 vector3;
            switch4.transform.localScale = vector3 = vector2;
            yield return new WaitForSeconds((float)1);
        }
        else if (!director && warning4 == false)
        {
            float num4;
            float num5 = num4 = -0.8083489f;
            Vector3 vector4;
            Vector3 vector5 = vector4 = switch4.transform.localScale;
            float num6;
            vector5.x = num6 = num5;
            Vector3 vector6;
            switch4.transform.localScale = vector6 = vector5;
            yield return new WaitForSeconds((float)1);
        }
        yield break;
    }

    public virtual System.Collections.IEnumerator test5()
    {
        bool flag = true;
        if (director == flag && warning5 == false)
        {
            float num;
            float num2 = num = 0.7423106f;
            Vector3 vector;
            Vector3 vector2 = vector = switch5.transform.localScale;
            float num3;
            vector2.x = num3 = num2;
            Vector3 vector3;
            switch5.transform.localScale = vector3 = vector2;
            yield return new WaitForSeconds((float)1);
        }
        else if (!director && warning5 == false)
        {
            float num4;
            float num5 = num4 = -0.7423106f;
            Vector3 vector4;
            Vector3 vector5 = vector4 = switch5.transform.localScale;
            float num6;
            vector5.x = num6 = num5;
            Vector3 vector6;
            switch5.transform.localScale = vector6 = vector5;
            yield return new WaitForSeconds((float)1);
        }
        yield break;
    }

    public virtual System.Collections.IEnumerator test6()
    {
        bool flag = true;
        if (director == flag && warning6 == false)
        {
            float num;
            float num2 = num = -0.6789874f;
            Vector3 vector;
            Vector3 vector2 = vector = switch6.transform.localScale;
            float num3;
            vector2.x = num3 = num2;
            Vector3 vector3;
            switch6.transform.localScale = vector3 = vector2;
            yield return new WaitForSeconds((float)1);
        }
        else if (!director && warning6 == false)
        {
            float num4;
            float num5 = num4 = 0.6789874f;
            Vector3 vector4;
            Vector3 vector5 = vector4 = switch6.transform.localScale;
            float num6;
            vector5.x = num6 = num5;
            Vector3 vector6;
            switch6.transform.localScale = vector6 = vector5;
            yield return new WaitForSeconds((float)1);
        }
        yield break;
    }

    public virtual System.Collections.IEnumerator test7()
    {
        bool flag = true;
        if (director == flag && warning7 == false)
        {
            float num;
            float num2 = num = -0.6164776f;
            Vector3 vector;
            Vector3 vector2 = vector = switch7.transform.localScale;
            float num3;
            vector2.x = num3 = num2;
            Vector3 vector3;
            switch7.transform.localScale = vector3 = vector2;
            yield return new WaitForSeconds((float)1);
        }
        else if (!director && warning7 == false)
        {
            float num4;
            float num5 = num4 = 0.6164776f;
            Vector3 vector4;
            Vector3 vector5 = vector4 = switch7.transform.localScale;
            float num6;
            vector5.x = num6 = num5;
            Vector3 vector6;
            switch7.transform.localScale = vector6 = vector5;
            yield return new WaitForSeconds((float)1);
        }
        yield break;
    }

    public virtual System.Collections.IEnumerator test8()
    {
        bool flag = true;
        if (director == flag && warning8 == false)
        {
            float num;
            float num2 = num = -0.5423991f;
            Vector3 vector;
            Vector3 vector2 = vector = switch8.transform.localScale;
            float num3;
            vector2.x = num3 = num2;
            Vector3 vector3;
            switch8.transform.localScale = vector3 = vector2;
            yield return new WaitForSeconds((float)1);
        }
        else if (!director && warning8 == false)
        {
            float num4;
            float num5 = num4 = 0.5423991f;
            Vector3 vector4;
            Vector3 vector5 = vector4 = switch8.transform.localScale;
            float num6;
            vector5.x = num6 = num5;
            Vector3 vector6;
            switch8.transform.localScale = vector6 = vector5;
            yield return new WaitForSeconds((float)1);
        }
        yield break;
    }

    public virtual System.Collections.IEnumerator test9()
    {
        bool flag = true;
        if (director == flag && warning9 == false)
        {
            float num;
            float num2 = num = -0.6643003f;
            Vector3 vector;
            Vector3 vector2 = vector = switch9.transform.localScale;
            float num3;
            vector2.x = num3 = num2;
            Vector3 vector3;
            switch9.transform.localScale = vector3 = vector2;
            yield return new WaitForSeconds((float)1);
        }
        else if (!director && warning9 == false)
        {
            float num4;
            float num5 = num4 = 0.6643003f;
            Vector3 vector4;
            Vector3 vector5 = vector4 = switch9.transform.localScale;
            float num6;
            vector5.x = num6 = num5;
            Vector3 vector6;
            switch9.transform.localScale = vector6 = vector5;
            yield return new WaitForSeconds((float)1);
        }
        yield break;
    }

    public virtual System.Collections.IEnumerator test10()
    {
        bool flag = true;
        if (director == flag && warning10 == false)
        {
            float num;
            float num2 = num = 0.569945f;
            Vector3 vector;
            Vector3 vector2 = vector = switch10.transform.localScale;
            float num3;
            vector2.x = num3 = num2;
            Vector3 vector3;
            switch10.transform.localScale = vector3 = vector2;
            yield return new WaitForSeconds((float)1);
        }
        else if (!director && warning10 == false)
        {
            float num4;
            float num5 = num4 = -0.569945f;
            Vector3 vector4;
            Vector3 vector5 = vector4 = switch10.transform.localScale;
            float num6;
            vector5.x = num6 = num5;
            Vector3 vector6;
            switch10.transform.localScale = vector6 = vector5;
            yield return new WaitForSeconds((float)1);
        }
        yield break;
    }

    public virtual System.Collections.IEnumerator test11()
    {
        bool flag = true;
        if (director == flag && warning11 == false)
        {
            float num;
            float num2 = num = 0.4827721f;
            Vector3 vector;
            Vector3 vector2 = vector = switch11.transform.localScale;
            float num3;
            vector2.x = num3 = num2;
            Vector3 vector3;
            switch11.transform.localScale = vector3 = vector2;
            yield return new WaitForSeconds((float)1);
        }
        else if (!director && warning11 == false)
        {
            float num4;
            float num5 = num4 = -0.4827721f;
            Vector3 vector4;
            Vector3 vector5 = vector4 = switch11.transform.localScale;
            float num6;
            vector5.x = num6 = num5;
            Vector3 vector6;
            switch11.transform.localScale = vector6 = vector5;
            yield return new WaitForSeconds((float)1);
        }
        yield break;
    }

    public virtual System.Collections.IEnumerator test12()
    {
        bool flag = true;
        if (director == flag && warning12 == false)
        {
            float num;
            float num2 = num = -0.5264129f;
            Vector3 vector;
            Vector3 vector2 = vector = switch12.transform.localScale;
            float num3;
            vector2.x = num3 = num2;
            Vector3 vector3;
            switch12.transform.localScale = vector3 = vector2;
            yield return new WaitForSeconds((float)1);
        }
        else if (!director && warning12 == false)
        {
            float num4;
            float num5 = num4 = 0.5264129f;
            Vector3 vector4;
            Vector3 vector5 = vector4 = switch12.transform.localScale;
            float num6;
            vector5.x = num6 = num5;
            Vector3 vector6;
            switch12.transform.localScale = vector6 = vector5;
            yield return new WaitForSeconds((float)1);
        }
        yield break;
    }

    public virtual System.Collections.IEnumerator test13()
    {
        bool flag = true;
        if (director == flag && warning13 == false)
        {
            int num;
            int num2 = num = -1;
            Vector3 vector;
            Vector3 vector2 = vector = switch13.transform.localScale;
            float num3;
            vector2.x = num3 = num2;
            Vector3 vector3;
            switch13.transform.localScale = vector3 = vector2;
            yield return new WaitForSeconds((float)1);
        }
        else if (!director && warning13 == false)
        {
            int num4;
            int num5 = num4 = 1;
            Vector3 vector4;
            Vector3 vector5 = vector4 = switch13.transform.localScale;
            float num6;
            vector5.x = num6 = num5;
            Vector3 vector6;
            switch13.transform.localScale = vector6 = vector5;
            yield return new WaitForSeconds((float)1);
        }
        yield break;
    }

    public virtual System.Collections.IEnumerator test14()
    {
        bool flag = true;
        if (director == flag && warning14 == false)
        {
            float num;
            float num2 = num = -0.9355391f;
            Vector3 vector;
            Vector3 vector2 = vector = switch14.transform.localScale;
            float num3;
            vector2.x = num3 = num2;
            Vector3 vector3;
            switch14.transform.localScale = vector3 = vector2;
            yield return new WaitForSeconds((float)1);
        }
        else if (!director && warning14 == false)
        {
            float num4;
            float num5 = num4 = 0.9355391f;
            Vector3 vector4;
            Vector3 vector5 = vector4 = switch14.transform.localScale;
            float num6;
            vector5.x = num6 = num5;
            Vector3 vector6;
            switch14.transform.localScale = vector6 = vector5;
            yield return new WaitForSeconds((float)1);
        }
        yield break;
    }

    public virtual System.Collections.IEnumerator test15()
    {
        bool flag = true;
        if (director == flag && warning15 == false)
        {
            float num;
            float num2 = num = -0.9355391f;
            Vector3 vector;
            Vector3 vector2 = vector = switch15.transform.localScale;
            float num3;
            vector2.x = num3 = num2;
            Vector3 vector3;
            switch15.transform.localScale = vector3 = vector2;
            yield return new WaitForSeconds((float)1);
        }
        else if (!director && warning15 == false)
        {
            float num4;
            float num5 = num4 = 0.9355391f;
            Vector3 vector4;
            Vector3 vector5 = vector4 = switch15.transform.localScale;
            float num6;
            vector5.x = num6 = num5;
            Vector3 vector6;
            switch15.transform.localScale = vector6 = vector5;
            yield return new WaitForSeconds((float)1);
        }
        yield break;
    }

    public virtual System.Collections.IEnumerator test16()
    {
        bool flag = true;
        if (director == flag && warning16 == false)
        {
            float num;
            float num2 = num = -0.8083489f;
            Vector3 vector;
            Vector3 vector2 = vector = switch16.transform.localScale;
            float num3;
            vector2.x = num3 = num2;
            Vector3 vector3;
            switch16.transform.localScale = vector3 = vector2;
            yield return new WaitForSeconds((float)1);
        }
        else if (!director && warning16 == false)
        {
            float num4;
            float num5 = num4 = 0.8083489f;
            Vector3 vector4;
            Vector3 vector5 = vector4 = switch16.transform.localScale;
            float num6;
            vector5.x = num6 = num5;
            Vector3 vector6;
            switch16.transform.localScale = vector6 = vector5;
            yield return new WaitForSeconds((float)1);
        }
        yield break;
    }

    public virtual System.Collections.IEnumerator test17()
    {
        bool flag = true;
        if (director == flag && warning17 == false)
        {
            float num;
            float num2 = num = 0.6789874f;
            Vector3 vector;
            Vector3 vector2 = vector = switch17.transform.localScale;
            float num3;
            vector2.x = num3 = num2;
            Vector3 vector3;
            switch17.transform.localScale = vector3 = vector2;
            yield return new WaitForSeconds((float)1);
        }
        else if (!director && warning17 == false)
        {
            float num4;
            float num5 = num4 = -0.6789874f;
            Vector3 vector4;
            Vector3 vector5 = vector4 = switch17.transform.localScale;
            float num6;
            vector5.x = num6 = num5;
            Vector3 vector6;
            switch17.transform.localScale = vector6 = vector5;
            yield return new WaitForSeconds((float)1);
        }
        yield break;
    }

    public virtual System.Collections.IEnumerator test18()
    {
        bool flag = true;
        if (director == flag && warning18 == false)
        {
            float num;
            float num2 = num = -0.6164776f;
            Vector3 vector;
            Vector3 vector2 = vector = switch18.transform.localScale;
            float num3;
            vector2.x = num3 = num2;
            Vector3 vector3;
            switch18.transform.localScale = vector3 = vector2;
            yield return new WaitForSeconds((float)1);
        }
        else if (!director && warning18 == false)
        {
            float num4;
            float num5 = num4 = 0.6164776f;
            Vector3 vector4;
            Vector3 vector5 = vector4 = switch18.transform.localScale;
            float num6;
            vector5.x = num6 = num5;
            Vector3 vector6;
            switch18.transform.localScale = vector6 = vector5;
            yield return new WaitForSeconds((float)1);
        }
        yield break;
    }

    public virtual System.Collections.IEnumerator test19()
    {
        bool flag = true;
        if (director == flag && warning19 == false)
        {
            float num;
            float num2 = num = 0.4827721f;
            Vector3 vector;
            Vector3 vector2 = vector = switch19.transform.localScale;
            float num3;
            vector2.x = num3 = num2;
            Vector3 vector3;
            switch19.transform.localScale = vector3 = vector2;
            yield return new WaitForSeconds((float)1);
        }
        else if (!director && warning19 == false)
        {
            float num4;
            float num5 = num4 = -0.4827721f;
            Vector3 vector4;
            Vector3 vector5 = vector4 = switch19.transform.localScale;
            float num6;
            vector5.x = num6 = num5;
            Vector3 vector6;
            switch19.transform.localScale = vector6 = vector5;
            yield return new WaitForSeconds((float)1);
        }
        yield break;
    }

    public virtual System.Collections.IEnumerator test20()
    {
        bool flag = true;
        if (director == flag && warning20 == false)
        {
            int num;
            int num2 = num = -1;
            Vector3 vector;
            Vector3 vector2 = vector = switch20.transform.localScale;
            float num3;
            vector2.x = num3 = num2;
            Vector3 vector3;
            switch20.transform.localScale = vector3 = vector2;
            yield return new WaitForSeconds((float)1);
        }
        else if (!director && warning20 == false)
        {
            int num4;
            int num5 = num4 = 1;
            Vector3 vector4;
            Vector3 vector5 = vector4 = switch20.transform.localScale;
            float num6;
            vector5.x = num6 = num5;
            Vector3 vector6;
            switch20.transform.localScale = vector6 = vector5;
            yield return new WaitForSeconds((float)1);
        }
        yield break;
    }

    public virtual System.Collections.IEnumerator test21()
    {
        bool flag = true;
        if (director == flag && warning21 == false)
        {
            int num;
            int num2 = num = -1;
            Vector3 vector;
            Vector3 vector2 = vector = switch21.transform.localScale;
            float num3;
            vector2.x = num3 = num2;
            Vector3 vector3;
            switch21.transform.localScale = vector3 = vector2;
            yield return new WaitForSeconds((float)1);
        }
        else if (!director && warning21 == false)
        {
            int num4;
            int num5 = num4 = 1;
            Vector3 vector4;
            Vector3 vector5 = vector4 = switch21.transform.localScale;
            float num6;
            vector5.x = num6 = num5;
            Vector3 vector6;
            switch21.transform.localScale = vector6 = vector5;
            yield return new WaitForSeconds((float)1);
        }
        yield break;
    }

    public virtual System.Collections.IEnumerator test22()
    {
        bool flag = true;
        if (director == flag && warning22 == false)
        {
            float num;
            float num2 = num = -0.8705022f;
            Vector3 vector;
            Vector3 vector2 = vector = switch22.transform.localScale;
            float num3;
            vector2.x = num3 = num2;
            Vector3 vector3;
            switch22.transform.localScale = vector3 = vector2;
            yield return new WaitForSeconds((float)1);
        }
        else if (!director && warning22 == false)
        {
            float num4;
            float num5 = num4 = 0.8705022f;
            Vector3 vector4;
            Vector3 vector5 = vector4 = switch22.transform.localScale;
            float num6;
            vector5.x = num6 = num5;
            Vector3 vector6;
            switch22.transform.localScale = vector6 = vector5;
            yield return new WaitForSeconds((float)1);
        }
        yield break;
    }

    public virtual System.Collections.IEnumerator test23()
    {
        bool flag = true;
        if (director == flag && warning23 == false)
        {
            float num;
            float num2 = num = -0.8083489f;
            Vector3 vector;
            Vector3 vector2 = vector = switch23.transform.localScale;
            float num3;
            vector2.x = num3 = num2;
            Vector3 vector3;
            switch23.transform.localScale = vector3 = vector2;
            yield return new WaitForSeconds((float)1);
        }
        else if (!director && warning23 == false)
        {
            float num4;
            float num5 = num4 = 0.8083489f;
            Vector3 vector4;
            Vector3 vector5 = vector4 = switch23.transform.localScale;
            float num6;
            vector5.x = num6 = num5;
            Vector3 vector6;
            switch23.transform.localScale = vector6 = vector5;
            yield return new WaitForSeconds((float)1);
        }
        yield break;
    }

    public virtual System.Collections.IEnumerator test24()
    {
        bool flag = true;
        if (director == flag && warning24 == false)
        {
            float num;
            float num2 = num = 0.7423106f;
            Vector3 vector;
            Vector3 vector2 = vector = switch24.transform.localScale;
            float num3;
            vector2.x = num3 = num2;
            Vector3 vector3;
            switch24.transform.localScale = vector3 = vector2;
            yield return new WaitForSeconds((float)1);
        }
        else if (!director && warning24 == false)
        {
            float num4;
            float num5 = num4 = -0.7423106f;
            Vector3 vector4;
            Vector3 vector5 = vector4 = switch24.transform.localScale;
            float num6;
            vector5.x = num6 = num5;
            Vector3 vector6;
            switch24.transform.localScale = vector6 = vector5;
            yield return new WaitForSeconds((float)1);
        }
        yield break;
    }

    public virtual System.Collections.IEnumerator test25()
    {
        bool flag = true;
        if (director == flag && warning25 == false)
        {
            float num;
            float num2 = num = -0.7423106f;
            Vector3 vector;
            Vector3 vector2 = vector = switch25.transform.localScale;
            float num3;
            vector2.x = num3 = num2;
            Vector3 vector3;
            switch25.transform.localScale = vector3 = vector2;
            yield return new WaitForSeconds((float)1);
        }
        else if (!director && warning25 == false)
        {
            float num4;
            float num5 = num4 = 0.7423106f;
            Vector3 vector4;
            Vector3 vector5 = vector4 = switch25.transform.localScale;
            float num6;
            vector5.x = num6 = num5;
            Vector3 vector6;
            switch25.transform.localScale = vector6 = vector5;
            yield return new WaitForSeconds((float)1);
        }
        yield break;
    }

    public virtual System.Collections.IEnumerator test26()
    {
        bool flag = true;
        if (director == flag && warning26 == false)
        {
            float num;
            float num2 = num = -0.6789874f;
            Vector3 vector;
            Vector3 vector2 = vector = switch26.transform.localScale;
            float num3;
            vector2.x = num3 = num2;
            Vector3 vector3;
            switch26.transform.localScale = vector3 = vector2;
            yield return new WaitForSeconds((float)1);
        }
        else if (!director && warning26 == false)
        {
            float num4;
            float num5 = num4 = 0.6789874f;
            Vector3 vector4;
            Vector3 vector5 = vector4 = switch26.transform.localScale;
            float num6;
            vector5.x = num6 = num5;
            Vector3 vector6;
            switch26.transform.localScale = vector6 = vector5;
            yield return new WaitForSeconds((float)1);
        }
        yield break;
    }

    public virtual System.Collections.IEnumerator test27()
    {
        bool flag = true;
        if (director == flag && warning27 == false)
        {
            int num;
            int num2 = num = 1;
            Vector3 vector;
            Vector3 vector2 = vector = switch27.transform.localScale;
            float num3;
            vector2.x = num3 = num2;
            Vector3 vector3;
            switch27.transform.localScale = vector3 = vector2;
            yield return new WaitForSeconds((float)1);
        }
        else if (!director && warning27 == false)
        {
            int num4;
            int num5 = num4 = -1;
            Vector3 vector4;
            Vector3 vector5 = vector4 = switch27.transform.localScale;
            float num6;
            vector5.x = num6 = num5;
            Vector3 vector6;
            switch27.transform.localScale = vector6 = vector5;
            yield return new WaitForSeconds((float)1);
        }
        yield break;
    }

    public virtual System.Collections.IEnumerator test28()
    {
        bool flag = true;
        if (director == flag && warning28 == false)
        {
            int num;
            int num2 = num = -1;
            Vector3 vector;
            Vector3 vector2 = vector = switch28.transform.localScale;
            float num3;
            vector2.x = num3 = num2;
            Vector3 vector3;
            switch28.transform.localScale = vector3 = vector2;
            yield return new WaitForSeconds((float)1);
        }
        else if (!director && warning28 == false)
        {
            int num4;
            int num5 = num4 = 1;
            Vector3 vector4;
            Vector3 vector5 = vector4 = switch28.transform.localScale;
            float num6;
            vector5.x = num6 = num5;
            Vector3 vector6;
            switch28.transform.localScale = vector6 = vector5;
            yield return new WaitForSeconds((float)1);
        }
        yield break;
    }

    public virtual System.Collections.IEnumerator test29()
    {
        bool flag = true;
        if (director == flag && warning29 == false)
        {
            int num;
            int num2 = num = 1;
            Vector3 vector;
            Vector3 vector2 = vector = switch29.transform.localScale;
            float num3;
            vector2.x = num3 = num2;
            Vector3 vector3;
            switch29.transform.localScale = vector3 = vector2;
            yield return new WaitForSeconds((float)1);
        }
        else if (!director && warning29 == false)
        {
            int num4;
            int num5 = num4 = -1;
            Vector3 vector4;
            Vector3 vector5 = vector4 = switch29.transform.localScale;
            float num6;
            vector5.x = num6 = num5;
            Vector3 vector6;
            switch29.transform.localScale = vector6 = vector5;
            yield return new WaitForSeconds((float)1);
        }
        yield break;
    }

    public virtual void test30()
    {
        bool flag = director;
        if (flag == true && warning30 == false)
        {
            switch30a.SetActiveRecursively(true);
            switch30b.SetActiveRecursively(false);
        }
        else if (!director && warning30 == false)
        {
            switch30a.SetActiveRecursively(false);
            switch30b.SetActiveRecursively(true);
        }
    }

    public virtual void test31()
    {
        bool flag = director;
        if (flag == true && director1 == true && warning31 == false)
        {
            switch31a.SetActiveRecursively(true);
            switch31b.SetActiveRecursively(true);
            switch31c.SetActiveRecursively(true);
            switch31d.SetActiveRecursively(false);
            switch31e.SetActiveRecursively(false);
            switch31f.SetActiveRecursively(false);
            switch31g.SetActiveRecursively(false);
            return;
        }
        flag = director;
        if (!flag && director1 == true && warning31 == false)
        {
            switch31a.SetActiveRecursively(false);
            switch31b.SetActiveRecursively(false);
            switch31c.SetActiveRecursively(false);
            switch31d.SetActiveRecursively(true);
            switch31e.SetActiveRecursively(true);
            switch31f.SetActiveRecursively(false);
            switch31g.SetActiveRecursively(false);
            return;
        }
        flag = director;
        if (flag == true && !director1 && warning31 == false)
        {
            switch31a.SetActiveRecursively(true);
            switch31b.SetActiveRecursively(true);
            switch31c.SetActiveRecursively(true);
            switch31d.SetActiveRecursively(false);
            switch31e.SetActiveRecursively(false);
            switch31f.SetActiveRecursively(false);
            switch31g.SetActiveRecursively(false);
            return;
        }
        flag = director;
        if (!flag && !director1 && warning31 == false)
        {
            switch31a.SetActiveRecursively(false);
            switch31b.SetActiveRecursively(false);
            switch31c.SetActiveRecursively(false);
            switch31d.SetActiveRecursively(false);
            switch31e.SetActiveRecursively(false);
            switch31f.SetActiveRecursively(true);
            switch31g.SetActiveRecursively(true);
        }
    }

    public virtual System.Collections.IEnumerator popper()
    {
        PopAudio.audio.enabled = true;
        yield return new WaitForSeconds((float)1);
        PopAudio.audio.enabled = false;
        yield break;
    }

    public virtual void Main()
    {
    }
}
