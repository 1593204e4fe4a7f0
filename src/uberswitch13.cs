/*
 * Draws one square IMGUI button whose clicks move two flags through a fixed four-state cycle. On
 * each step it mirrors a group of scene objects by setting the signs of their local x and y scale.
 * OnGUI reads director and director2 to choose which style of button to draw. When the button is
 * clicked, OnGUI advances the flags and then calls every testN method, so each switchN object gets
 * the sign pair for the new state unless its warningN flag is set. Each click also starts popper,
 * which turns on PopAudio's audio component for one second.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class uberswitch13 : MonoBehaviour
{
    /// <summary>
    /// When a warningN flag is true, testN fails all four of its branch conditions and leaves
    /// switchN's scale as it was. That object stays frozen while the other objects keep flipping.
    /// Each testN checks only the warning flag with its own number.
    /// </summary>
    public	bool	warning1;
    public	bool	warning2;
    public	bool	warning3;
    public	bool	warning4;
    public	bool	warning5;
    public	bool	warning6;
    public	bool	warning7;
    public	bool	warning8;
    public	bool	warning9;
    public	bool	warning10;
    public	bool	warning11;
    public	bool	warning12;
    public	bool	warning13;
    public	bool	warning14;
    public	bool	warning15;
    public	bool	warning16;
    public	bool	warning17;
    public	bool	warning19;
    public	bool	warning20;
    public	bool	warning22;
    public	bool	warning23;
    public	bool	warning24;
    public	bool	warning25;
    public	bool	warning26;
    public	bool	warning27;
    public	bool	warning28;
    public	bool	warning29;
    /// <summary>
    /// Its audio component is switched on and off by popper. It is not touched anywhere else in the
    /// class.
    /// </summary>
    public	GameObject	PopAudio;
    /// <summary>
    /// Together with director2, this flag forms a two-bit state. The testN methods turn director
    /// into the sign of local x scale: true gives +1 and false gives -1.
    /// </summary>
    public	bool	director = false;
    /// <summary>
    /// The testN methods turn this flag into the sign of local y scale: true gives +1 and false
    /// gives -1.
    /// </summary>
    public	bool	director2 = false;
    /// <summary>
    /// This style is drawn in states (true,true) and (false,false), and switcheroff is drawn in the
    /// other two. Because each click moves the state one step around the cycle, the button's look
    /// alternates on every click.
    /// </summary>
    public	GUIStyle	switcheron;
    public	GUIStyle	switcheroff;
    /// <summary>
    /// This style is drawn in every OnGUI pass, at the same rectangle as the state button, after
    /// that button has been drawn.
    /// </summary>
    public	GUIStyle	frame;
    /// <summary>
    /// Only the click from (true,true) to (true,false) sets this to false. The other three
    /// transitions set it to true, and nothing in this class reads it.
    /// </summary>
    public	bool	showGUI = false;
    /// <summary>
    /// Each switchN object is scaled only by the testN method with the same number. It must be
    /// assigned for that method to work whenever warningN is false.
    /// </summary>
    public	GameObject	switch5;
    public	GameObject	switch6;
    public	GameObject	switch7;
    public	GameObject	switch8;
    public	GameObject	switch10;
    public	GameObject	switch11;
    public	GameObject	switch12;
    public	GameObject	switch13;
    public	GameObject	switch14;
    public	GameObject	switch15;
    public	GameObject	switch16;
    public	GameObject	switch17;
    public	GameObject	switch19;
    public	GameObject	switch20;
    public	GameObject	switch22;
    public	GameObject	switch23;
    public	GameObject	switch24;

    /// <summary>
    /// The if/else chain tests the flags before drawing, so exactly one of the four state buttons
    /// is drawn on each pass. Once a click changes the flags inside one branch, the other branches
    /// are not evaluated again in that pass. As a result, one click advances the cycle by exactly
    /// one step: (true,true) → (true,false) → (false,false) → (false,true) → back to (true,true).
    /// </summary>
    public	virtual	void	OnGUI()
    {
        // This branch handles state (true,true). A click moves it to (true,false), which flips
        // only the y sign of the scaled objects, from +1 to -1.
        if (director == true && director2 == true) {
            // x is the difference of two fractions of the width, about 0.0504 × Screen.width. At
            // width 1000 that is 919.96 - 869.57 ≈ 50.4. y is height/2.58, so 232.6 at height 600.
            // Both sides use Screen.width / 8, which is integer division, so the button is square.
            // At width 1000 the side is 125, and at width 1003 it is still 125.
            if (GUI.Button(new Rect((Screen.width / 1.087f - Screen.width / 1.15f), (Screen.height / 2.58f), Screen.width / 8, Screen.width / 8), string.Empty, switcheron)) {
                director = true;
                director2 = false;
                // The seventeen calls come after the new flag values are written, so every object
                // is set to the sign pair of the state being entered, not the one being left. All
                // four branches call the same methods in the same order.
                test5();
                test6();
                test7();
                test8();
                test10();
                test11();
                test12();
                test13();
                test14();
                test15();
                test16();
                test17();
                test19();
                test20();
                test22();
                test23();
                test24();
                // A new coroutine is started on every click, each with its own one-second timer.
                // If the user clicks at 0 s and again at 0.5 s, the first coroutine turns the
                // audio off at 1 s and the second turns it off again at 1.5 s.
                StartCoroutine(popper());
                // This is the only place that clears showGUI.
                showGUI = false;
            }
        } else {
            // This branch handles state (true,false). A click moves it to (false,false), which
            // flips only the x sign, from +1 to -1.
            if (director == true && !director2) {
                if (GUI.Button(new Rect((Screen.width / 1.087f - Screen.width / 1.15f), (Screen.height / 2.58f), Screen.width / 8, Screen.width / 8), string.Empty, switcheroff)) {
                    director = false;
                    director2 = false;
                    test5();
                    test6();
                    test7();
                    test8();
                    test10();
                    test11();
                    test12();
                    test13();
                    test14();
                    test15();
                    test16();
                    test17();
                    test19();
                    test20();
                    test22();
                    test23();
                    test24();
                    StartCoroutine(popper());
                    showGUI = true;
                }
            } else {
                // This branch handles state (false,false). A click moves it to (false,true), which
                // flips only the y sign back to +1.
                if (!director && !director2) {
                    if (GUI.Button(new Rect((Screen.width / 1.087f - Screen.width / 1.15f), (Screen.height / 2.58f), Screen.width / 8, Screen.width / 8), string.Empty, switcheron)) {
                        director = false;
                        director2 = true;
                        test5();
                        test6();
                        test7();
                        test8();
                        test10();
                        test11();
                        test12();
                        test13();
                        test14();
                        test15();
                        test16();
                        test17();
                        test19();
                        test20();
                        test22();
                        test23();
                        test24();
                        StartCoroutine(popper());
                        showGUI = true;
                    }
                } else {
                    // This branch handles state (false,true). A click returns it to (true,true),
                    // which flips only the x sign back to +1. With the three earlier checks, all
                    // four flag combinations are covered, so one state button is drawn on every
                    // pass.
                    if (!director && director2 == true) {
                        if (GUI.Button(new Rect((Screen.width / 1.087f - Screen.width / 1.15f), (Screen.height / 2.58f), Screen.width / 8, Screen.width / 8), string.Empty, switcheroff)) {
                            director = true;
                            director2 = true;
                            test5();
                            test6();
                            test7();
                            test8();
                            test10();
                            test11();
                            test12();
                            test13();
                            test14();
                            test15();
                            test16();
                            test17();
                            test19();
                            test20();
                            test22();
                            test23();
                            test24();
                            StartCoroutine(popper());
                            showGUI = true;
                        }
                    }
                }
            }
        }
        // The return value is discarded. This only paints the frame style over the state button's
        // rectangle; it never changes the state.
        GUI.Button(new Rect((Screen.width / 1.087f - Screen.width / 1.15f), (Screen.height / 2.58f), Screen.width / 8, Screen.width / 8), string.Empty, frame);
    }

    /// <summary>
    /// The flags map to a scale sign pair for switch5: (true,false) gives (1,-1), (false,false)
    /// gives (-1,-1), (false,true) gives (-1,1) and (true,true) gives (1,1). At most one branch can
    /// match, because the four conditions are mutually exclusive, and none matches while warning5
    /// is true. Both axes are set to exactly ±1, so any earlier size is lost. For example, a scale
    /// of (2,3,5) in state (false,true) becomes (-1,1,5).
    /// </summary>
    public	virtual	void	test5()
    {
        if (director == true && !director2 && !warning5) {
            // localScale returns a copy of the vector, so the component has to be changed on a
            // local variable and then written back. The value is re-read before the y write, and z
            // is carried through unchanged.
            var scale	= switch5.transform.localScale;
            scale.x	= 1;
            switch5.transform.localScale	= scale;
            scale	= switch5.transform.localScale;
            scale.y	= -1;
            switch5.transform.localScale	= scale;
        } else {
            if (!director && !director2 && !warning5) {
                var scale	= switch5.transform.localScale;
                scale.x	= -1;
                switch5.transform.localScale	= scale;
                scale	= switch5.transform.localScale;
                scale.y	= -1;
                switch5.transform.localScale	= scale;
            } else {
                if (!director && director2 == true && !warning5) {
                    var scale	= switch5.transform.localScale;
                    scale.x	= -1;
                    switch5.transform.localScale	= scale;
                    scale	= switch5.transform.localScale;
                    scale.y	= 1;
                    switch5.transform.localScale	= scale;
                } else {
                    if (director == true && director2 == true && !warning5) {
                        var scale	= switch5.transform.localScale;
                        scale.x	= 1;
                        switch5.transform.localScale	= scale;
                        scale	= switch5.transform.localScale;
                        scale.y	= 1;
                        switch5.transform.localScale	= scale;
                    }
                }
            }
        }
    }

    /// <summary>
    /// This follows the same flag-to-sign table as test5 but acts on switch6, guarded by warning6.
    /// In state (false,false), for instance, both x and y are written as -1.
    /// </summary>
    public	virtual	void	test6()
    {
        if (director == true && !director2 && !warning6) {
            var scale	= switch6.transform.localScale;
            scale.x	= 1;
            switch6.transform.localScale	= scale;
            scale	= switch6.transform.localScale;
            scale.y	= -1;
            switch6.transform.localScale	= scale;
        } else {
            if (!director && !director2 && !warning6) {
                var scale	= switch6.transform.localScale;
                scale.x	= -1;
                switch6.transform.localScale	= scale;
                scale	= switch6.transform.localScale;
                scale.y	= -1;
                switch6.transform.localScale	= scale;
            } else {
                if (!director && director2 == true && !warning6) {
                    var scale	= switch6.transform.localScale;
                    scale.x	= -1;
                    switch6.transform.localScale	= scale;
                    scale	= switch6.transform.localScale;
                    scale.y	= 1;
                    switch6.transform.localScale	= scale;
                } else {
                    if (director == true && director2 == true && !warning6) {
                        var scale	= switch6.transform.localScale;
                        scale.x	= 1;
                        switch6.transform.localScale	= scale;
                        scale	= switch6.transform.localScale;
                        scale.y	= 1;
                        switch6.transform.localScale	= scale;
                    }
                }
            }
        }
    }

    /// <summary>
    /// This applies the director/director2 sign pair to switch7, unless warning7 is set. In state
    /// (true,false), for example, x becomes 1 and y becomes -1, while z is kept.
    /// </summary>
    public	virtual	void	test7()
    {
        if (director == true && !director2 && !warning7) {
            var scale	= switch7.transform.localScale;
            scale.x	= 1;
            switch7.transform.localScale	= scale;
            scale	= switch7.transform.localScale;
            scale.y	= -1;
            switch7.transform.localScale	= scale;
        } else {
            if (!director && !director2 && !warning7) {
                var scale	= switch7.transform.localScale;
                scale.x	= -1;
                switch7.transform.localScale	= scale;
                scale	= switch7.transform.localScale;
                scale.y	= -1;
                switch7.transform.localScale	= scale;
            } else {
                if (!director && director2 == true && !warning7) {
                    var scale	= switch7.transform.localScale;
                    scale.x	= -1;
                    switch7.transform.localScale	= scale;
                    scale	= switch7.transform.localScale;
                    scale.y	= 1;
                    switch7.transform.localScale	= scale;
                } else {
                    if (director == true && director2 == true && !warning7) {
                        var scale	= switch7.transform.localScale;
                        scale.x	= 1;
                        switch7.transform.localScale	= scale;
                        scale	= switch7.transform.localScale;
                        scale.y	= 1;
                        switch7.transform.localScale	= scale;
                    }
                }
            }
        }
    }

    /// <summary>
    /// This writes the sign pair for the current state into switch8's local scale. When warning8 is
    /// true, none of the branches runs and the object keeps its last scale.
    /// </summary>
    public	virtual	void	test8()
    {
        if (director == true && !director2 && !warning8) {
            var scale	= switch8.transform.localScale;
            scale.x	= 1;
            switch8.transform.localScale	= scale;
            scale	= switch8.transform.localScale;
            scale.y	= -1;
            switch8.transform.localScale	= scale;
        } else {
            if (!director && !director2 && !warning8) {
                var scale	= switch8.transform.localScale;
                scale.x	= -1;
                switch8.transform.localScale	= scale;
                scale	= switch8.transform.localScale;
                scale.y	= -1;
                switch8.transform.localScale	= scale;
            } else {
                if (!director && director2 == true && !warning8) {
                    var scale	= switch8.transform.localScale;
                    scale.x	= -1;
                    switch8.transform.localScale	= scale;
                    scale	= switch8.transform.localScale;
                    scale.y	= 1;
                    switch8.transform.localScale	= scale;
                } else {
                    if (director == true && director2 == true && !warning8) {
                        var scale	= switch8.transform.localScale;
                        scale.x	= 1;
                        switch8.transform.localScale	= scale;
                        scale	= switch8.transform.localScale;
                        scale.y	= 1;
                        switch8.transform.localScale	= scale;
                    }
                }
            }
        }
    }

    /// <summary>
    /// This gives switch10 the same x/y signs as the other switches. Starting from (1,1),
    /// successive clicks give (1,-1), (-1,-1), (-1,1) and then (1,1) again, unless warning10 is
    /// set.
    /// </summary>
    public	virtual	void	test10()
    {
        if (director == true && !director2 && !warning10) {
            var scale	= switch10.transform.localScale;
            scale.x	= 1;
            switch10.transform.localScale	= scale;
            scale	= switch10.transform.localScale;
            scale.y	= -1;
            switch10.transform.localScale	= scale;
        } else {
            if (!director && !director2 && !warning10) {
                var scale	= switch10.transform.localScale;
                scale.x	= -1;
                switch10.transform.localScale	= scale;
                scale	= switch10.transform.localScale;
                scale.y	= -1;
                switch10.transform.localScale	= scale;
            } else {
                if (!director && director2 == true && !warning10) {
                    var scale	= switch10.transform.localScale;
                    scale.x	= -1;
                    switch10.transform.localScale	= scale;
                    scale	= switch10.transform.localScale;
                    scale.y	= 1;
                    switch10.transform.localScale	= scale;
                } else {
                    if (director == true && director2 == true && !warning10) {
                        var scale	= switch10.transform.localScale;
                        scale.x	= 1;
                        switch10.transform.localScale	= scale;
                        scale	= switch10.transform.localScale;
                        scale.y	= 1;
                        switch10.transform.localScale	= scale;
                    }
                }
            }
        }
    }

    /// <summary>
    /// This sets switch11's x sign from director and its y sign from director2. The method has no
    /// effect when warning11 is true.
    /// </summary>
    public	virtual	void	test11()
    {
        if (director == true && !director2 && !warning11) {
            var scale	= switch11.transform.localScale;
            scale.x	= 1;
            switch11.transform.localScale	= scale;
            scale	= switch11.transform.localScale;
            scale.y	= -1;
            switch11.transform.localScale	= scale;
        } else {
            if (!director && !director2 && !warning11) {
                var scale	= switch11.transform.localScale;
                scale.x	= -1;
                switch11.transform.localScale	= scale;
                scale	= switch11.transform.localScale;
                scale.y	= -1;
                switch11.transform.localScale	= scale;
            } else {
                if (!director && director2 == true && !warning11) {
                    var scale	= switch11.transform.localScale;
                    scale.x	= -1;
                    switch11.transform.localScale	= scale;
                    scale	= switch11.transform.localScale;
                    scale.y	= 1;
                    switch11.transform.localScale	= scale;
                } else {
                    if (director == true && director2 == true && !warning11) {
                        var scale	= switch11.transform.localScale;
                        scale.x	= 1;
                        switch11.transform.localScale	= scale;
                        scale	= switch11.transform.localScale;
                        scale.y	= 1;
                        switch11.transform.localScale	= scale;
                    }
                }
            }
        }
    }

    /// <summary>
    /// This sets switch12's scale signs using the same four-way table. Because of the warning12
    /// guard, this object alone can be left out of a click's flip.
    /// </summary>
    public	virtual	void	test12()
    {
        if (director == true && !director2 && !warning12) {
            var scale	= switch12.transform.localScale;
            scale.x	= 1;
            switch12.transform.localScale	= scale;
            scale	= switch12.transform.localScale;
            scale.y	= -1;
            switch12.transform.localScale	= scale;
        } else {
            if (!director && !director2 && !warning12) {
                var scale	= switch12.transform.localScale;
                scale.x	= -1;
                switch12.transform.localScale	= scale;
                scale	= switch12.transform.localScale;
                scale.y	= -1;
                switch12.transform.localScale	= scale;
            } else {
                if (!director && director2 == true && !warning12) {
                    var scale	= switch12.transform.localScale;
                    scale.x	= -1;
                    switch12.transform.localScale	= scale;
                    scale	= switch12.transform.localScale;
                    scale.y	= 1;
                    switch12.transform.localScale	= scale;
                } else {
                    if (director == true && director2 == true && !warning12) {
                        var scale	= switch12.transform.localScale;
                        scale.x	= 1;
                        switch12.transform.localScale	= scale;
                        scale	= switch12.transform.localScale;
                        scale.y	= 1;
                        switch12.transform.localScale	= scale;
                    }
                }
            }
        }
    }

    /// <summary>
    /// This writes ±1 to switch13's local x and y according to the two flags. The z scale is left
    /// as it was, and warning13 skips the whole update.
    /// </summary>
    public	virtual	void	test13()
    {
        if (director == true && !director2 && !warning13) {
            var scale	= switch13.transform.localScale;
            scale.x	= 1;
            switch13.transform.localScale	= scale;
            scale	= switch13.transform.localScale;
            scale.y	= -1;
            switch13.transform.localScale	= scale;
        } else {
            if (!director && !director2 && !warning13) {
                var scale	= switch13.transform.localScale;
                scale.x	= -1;
                switch13.transform.localScale	= scale;
                scale	= switch13.transform.localScale;
                scale.y	= -1;
                switch13.transform.localScale	= scale;
            } else {
                if (!director && director2 == true && !warning13) {
                    var scale	= switch13.transform.localScale;
                    scale.x	= -1;
                    switch13.transform.localScale	= scale;
                    scale	= switch13.transform.localScale;
                    scale.y	= 1;
                    switch13.transform.localScale	= scale;
                } else {
                    if (director == true && director2 == true && !warning13) {
                        var scale	= switch13.transform.localScale;
                        scale.x	= 1;
                        switch13.transform.localScale	= scale;
                        scale	= switch13.transform.localScale;
                        scale.y	= 1;
                        switch13.transform.localScale	= scale;
                    }
                }
            }
        }
    }

    /// <summary>
    /// This applies the state's sign pair to switch14. In state (false,true), for example, x is
    /// written as -1 and y as 1, unless warning14 holds it.
    /// </summary>
    public	virtual	void	test14()
    {
        if (director == true && !director2 && !warning14) {
            var scale	= switch14.transform.localScale;
            scale.x	= 1;
            switch14.transform.localScale	= scale;
            scale	= switch14.transform.localScale;
            scale.y	= -1;
            switch14.transform.localScale	= scale;
        } else {
            if (!director && !director2 && !warning14) {
                var scale	= switch14.transform.localScale;
                scale.x	= -1;
                switch14.transform.localScale	= scale;
                scale	= switch14.transform.localScale;
                scale.y	= -1;
                switch14.transform.localScale	= scale;
            } else {
                if (!director && director2 == true && !warning14) {
                    var scale	= switch14.transform.localScale;
                    scale.x	= -1;
                    switch14.transform.localScale	= scale;
                    scale	= switch14.transform.localScale;
                    scale.y	= 1;
                    switch14.transform.localScale	= scale;
                } else {
                    if (director == true && director2 == true && !warning14) {
                        var scale	= switch14.transform.localScale;
                        scale.x	= 1;
                        switch14.transform.localScale	= scale;
                        scale	= switch14.transform.localScale;
                        scale.y	= 1;
                        switch14.transform.localScale	= scale;
                    }
                }
            }
        }
    }

    /// <summary>
    /// This gives switch15 the scale signs of the current state. It is skipped whenever warning15
    /// is true.
    /// </summary>
    public	virtual	void	test15()
    {
        if (director == true && !director2 && !warning15) {
            var scale	= switch15.transform.localScale;
            scale.x	= 1;
            switch15.transform.localScale	= scale;
            scale	= switch15.transform.localScale;
            scale.y	= -1;
            switch15.transform.localScale	= scale;
        } else {
            if (!director && !director2 && !warning15) {
                var scale	= switch15.transform.localScale;
                scale.x	= -1;
                switch15.transform.localScale	= scale;
                scale	= switch15.transform.localScale;
                scale.y	= -1;
                switch15.transform.localScale	= scale;
            } else {
                if (!director && director2 == true && !warning15) {
                    var scale	= switch15.transform.localScale;
                    scale.x	= -1;
                    switch15.transform.localScale	= scale;
                    scale	= switch15.transform.localScale;
                    scale.y	= 1;
                    switch15.transform.localScale	= scale;
                } else {
                    if (director == true && director2 == true && !warning15) {
                        var scale	= switch15.transform.localScale;
                        scale.x	= 1;
                        switch15.transform.localScale	= scale;
                        scale	= switch15.transform.localScale;
                        scale.y	= 1;
                        switch15.transform.localScale	= scale;
                    }
                }
            }
        }
    }

    /// <summary>
    /// This mirrors switch16 to match the flags. In state (true,true), both axes are set back to 1,
    /// unless warning16 is true.
    /// </summary>
    public	virtual	void	test16()
    {
        if (director == true && !director2 && !warning16) {
            var scale	= switch16.transform.localScale;
            scale.x	= 1;
            switch16.transform.localScale	= scale;
            scale	= switch16.transform.localScale;
            scale.y	= -1;
            switch16.transform.localScale	= scale;
        } else {
            if (!director && !director2 && !warning16) {
                var scale	= switch16.transform.localScale;
                scale.x	= -1;
                switch16.transform.localScale	= scale;
                scale	= switch16.transform.localScale;
                scale.y	= -1;
                switch16.transform.localScale	= scale;
            } else {
                if (!director && director2 == true && !warning16) {
                    var scale	= switch16.transform.localScale;
                    scale.x	= -1;
                    switch16.transform.localScale	= scale;
                    scale	= switch16.transform.localScale;
                    scale.y	= 1;
                    switch16.transform.localScale	= scale;
                } else {
                    if (director == true && director2 == true && !warning16) {
                        var scale	= switch16.transform.localScale;
                        scale.x	= 1;
                        switch16.transform.localScale	= scale;
                        scale	= switch16.transform.localScale;
                        scale.y	= 1;
                        switch16.transform.localScale	= scale;
                    }
                }
            }
        }
    }

    /// <summary>
    /// This sets switch17's x and y scale to the signs chosen by director and director2. warning17
    /// prevents any write to the object.
    /// </summary>
    public	virtual	void	test17()
    {
        if (director == true && !director2 && !warning17) {
            var scale	= switch17.transform.localScale;
            scale.x	= 1;
            switch17.transform.localScale	= scale;
            scale	= switch17.transform.localScale;
            scale.y	= -1;
            switch17.transform.localScale	= scale;
        } else {
            if (!director && !director2 && !warning17) {
                var scale	= switch17.transform.localScale;
                scale.x	= -1;
                switch17.transform.localScale	= scale;
                scale	= switch17.transform.localScale;
                scale.y	= -1;
                switch17.transform.localScale	= scale;
            } else {
                if (!director && director2 == true && !warning17) {
                    var scale	= switch17.transform.localScale;
                    scale.x	= -1;
                    switch17.transform.localScale	= scale;
                    scale	= switch17.transform.localScale;
                    scale.y	= 1;
                    switch17.transform.localScale	= scale;
                } else {
                    if (director == true && director2 == true && !warning17) {
                        var scale	= switch17.transform.localScale;
                        scale.x	= 1;
                        switch17.transform.localScale	= scale;
                        scale	= switch17.transform.localScale;
                        scale.y	= 1;
                        switch17.transform.localScale	= scale;
                    }
                }
            }
        }
    }

    /// <summary>
    /// This uses the same flag-to-sign table for switch19, with warning19 as its own skip flag.
    /// </summary>
    public	virtual	void	test19()
    {
        if (director == true && !director2 && !warning19) {
            var scale	= switch19.transform.localScale;
            scale.x	= 1;
            switch19.transform.localScale	= scale;
            scale	= switch19.transform.localScale;
            scale.y	= -1;
            switch19.transform.localScale	= scale;
        } else {
            if (!director && !director2 && !warning19) {
                var scale	= switch19.transform.localScale;
                scale.x	= -1;
                switch19.transform.localScale	= scale;
                scale	= switch19.transform.localScale;
                scale.y	= -1;
                switch19.transform.localScale	= scale;
            } else {
                if (!director && director2 == true && !warning19) {
                    var scale	= switch19.transform.localScale;
                    scale.x	= -1;
                    switch19.transform.localScale	= scale;
                    scale	= switch19.transform.localScale;
                    scale.y	= 1;
                    switch19.transform.localScale	= scale;
                } else {
                    if (director == true && director2 == true && !warning19) {
                        var scale	= switch19.transform.localScale;
                        scale.x	= 1;
                        switch19.transform.localScale	= scale;
                        scale	= switch19.transform.localScale;
                        scale.y	= 1;
                        switch19.transform.localScale	= scale;
                    }
                }
            }
        }
    }

    /// <summary>
    /// This updates switch20's local x and y scale signs for the current state. A true warning20
    /// leaves its scale untouched.
    /// </summary>
    public	virtual	void	test20()
    {
        if (director == true && !director2 && !warning20) {
            var scale	= switch20.transform.localScale;
            scale.x	= 1;
            switch20.transform.localScale	= scale;
            scale	= switch20.transform.localScale;
            scale.y	= -1;
            switch20.transform.localScale	= scale;
        } else {
            if (!director && !director2 && !warning20) {
                var scale	= switch20.transform.localScale;
                scale.x	= -1;
                switch20.transform.localScale	= scale;
                scale	= switch20.transform.localScale;
                scale.y	= -1;
                switch20.transform.localScale	= scale;
            } else {
                if (!director && director2 == true && !warning20) {
                    var scale	= switch20.transform.localScale;
                    scale.x	= -1;
                    switch20.transform.localScale	= scale;
                    scale	= switch20.transform.localScale;
                    scale.y	= 1;
                    switch20.transform.localScale	= scale;
                } else {
                    if (director == true && director2 == true && !warning20) {
                        var scale	= switch20.transform.localScale;
                        scale.x	= 1;
                        switch20.transform.localScale	= scale;
                        scale	= switch20.transform.localScale;
                        scale.y	= 1;
                        switch20.transform.localScale	= scale;
                    }
                }
            }
        }
    }

    /// <summary>
    /// This applies the sign pair to switch22. If warning22 was set during earlier clicks and is
    /// later cleared, the next click snaps the object straight to the current state's signs.
    /// </summary>
    public	virtual	void	test22()
    {
        if (director == true && !director2 && !warning22) {
            var scale	= switch22.transform.localScale;
            scale.x	= 1;
            switch22.transform.localScale	= scale;
            scale	= switch22.transform.localScale;
            scale.y	= -1;
            switch22.transform.localScale	= scale;
        } else {
            if (!director && !director2 && !warning22) {
                var scale	= switch22.transform.localScale;
                scale.x	= -1;
                switch22.transform.localScale	= scale;
                scale	= switch22.transform.localScale;
                scale.y	= -1;
                switch22.transform.localScale	= scale;
            } else {
                if (!director && director2 == true && !warning22) {
                    var scale	= switch22.transform.localScale;
                    scale.x	= -1;
                    switch22.transform.localScale	= scale;
                    scale	= switch22.transform.localScale;
                    scale.y	= 1;
                    switch22.transform.localScale	= scale;
                } else {
                    if (director == true && director2 == true && !warning22) {
                        var scale	= switch22.transform.localScale;
                        scale.x	= 1;
                        switch22.transform.localScale	= scale;
                        scale	= switch22.transform.localScale;
                        scale.y	= 1;
                        switch22.transform.localScale	= scale;
                    }
                }
            }
        }
    }

    /// <summary>
    /// This writes the current state's ±1 signs into switch23's scale, unless warning23 is true.
    /// </summary>
    public	virtual	void	test23()
    {
        if (director == true && !director2 && !warning23) {
            var scale	= switch23.transform.localScale;
            scale.x	= 1;
            switch23.transform.localScale	= scale;
            scale	= switch23.transform.localScale;
            scale.y	= -1;
            switch23.transform.localScale	= scale;
        } else {
            if (!director && !director2 && !warning23) {
                var scale	= switch23.transform.localScale;
                scale.x	= -1;
                switch23.transform.localScale	= scale;
                scale	= switch23.transform.localScale;
                scale.y	= -1;
                switch23.transform.localScale	= scale;
            } else {
                if (!director && director2 == true && !warning23) {
                    var scale	= switch23.transform.localScale;
                    scale.x	= -1;
                    switch23.transform.localScale	= scale;
                    scale	= switch23.transform.localScale;
                    scale.y	= 1;
                    switch23.transform.localScale	= scale;
                } else {
                    if (director == true && director2 == true && !warning23) {
                        var scale	= switch23.transform.localScale;
                        scale.x	= 1;
                        switch23.transform.localScale	= scale;
                        scale	= switch23.transform.localScale;
                        scale.y	= 1;
                        switch23.transform.localScale	= scale;
                    }
                }
            }
        }
    }

    /// <summary>
    /// This is the last method in the call chain. It gives switch24 the same sign pair as the other
    /// switches, unless warning24 is set.
    /// </summary>
    public	virtual	void	test24()
    {
        if (director == true && !director2 && !warning24) {
            var scale	= switch24.transform.localScale;
            scale.x	= 1;
            switch24.transform.localScale	= scale;
            scale	= switch24.transform.localScale;
            scale.y	= -1;
            switch24.transform.localScale	= scale;
        } else {
            if (!director && !director2 && !warning24) {
                var scale	= switch24.transform.localScale;
                scale.x	= -1;
                switch24.transform.localScale	= scale;
                scale	= switch24.transform.localScale;
                scale.y	= -1;
                switch24.transform.localScale	= scale;
            } else {
                if (!director && director2 == true && !warning24) {
                    var scale	= switch24.transform.localScale;
                    scale.x	= -1;
                    switch24.transform.localScale	= scale;
                    scale	= switch24.transform.localScale;
                    scale.y	= 1;
                    switch24.transform.localScale	= scale;
                } else {
                    if (director == true && director2 == true && !warning24) {
                        var scale	= switch24.transform.localScale;
                        scale.x	= 1;
                        switch24.transform.localScale	= scale;
                        scale	= switch24.transform.localScale;
                        scale.y	= 1;
                        switch24.transform.localScale	= scale;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Unity runs this as a coroutine started from each click branch. It switches the component on
    /// at once and switches it off once one second of scaled game time has passed.
    /// </summary>
    public	virtual	IEnumerator	popper()
    {
        // This uses the GameObject's audio shortcut, which gives its AudioSource. Enabling that
        // component allows it to play, for example any clip it is set to play when enabled.
        PopAudio.audio.enabled = true;
        // WaitForSeconds follows Time.timeScale. If the game time scale is 0, the coroutine stays
        // here, and the audio stays on until time runs again.
        yield return new WaitForSeconds(1);
        // Disabling the component stops any clip that is still playing. A sound longer than one
        // second is therefore cut off at this point.
        PopAudio.audio.enabled = false;
    }

    public	virtual	void	Main()	{}
}
