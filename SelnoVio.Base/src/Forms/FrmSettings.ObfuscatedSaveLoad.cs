/*
 * Copies values both ways between this form's fields and the object returned by
 * USLwasjdS33uR6fby0hI(). SaveSettings reads each field through g5qnugjdV4GIRyK86GH4,
 * dkVu1cj1zs6nbrEgvCsh, AZ2Cn8jdX39HXrfJcAFc or amA4VUjd3UCvF1aRoqN7 and passes it, with that
 * object, to its own call. LoadSettings reads the object back into mostly the same fields through
 * the matching setter calls. OK and Apply both run SaveSettings, and OK and Cancel both end with
 * vfjHUvjIFGY04qkVnlGc(this), so Cancel skips saving. Bp8T27gqhZ holds a two-state flag: the
 * change handlers set it to true with PsATXkUP0r, and Apply and the end of LoadSettings set it to
 * false with lAVTxGsqfP.
 */
using System;
using System.Windows.Forms;
using SelnoVio.Base.Controls;
using SelnoVio.Common;

namespace SelnoVio.Base.Forms
{
    public partial class FrmSettings : FrmBase
    {
        /// <summary>
        /// Runs the check first, then the field writes, then yWnLKJXS8q and yZQPm4jdeqSioWR9vobT,
        /// and only then the calls that read values back from the object.
        /// </summary>
        private void SaveSettings()
        {
            // If PurlafjdMuGPYIyhlMFq returns false for these three inputs, atJfHSjd6jJktaTAcb08
            // is called with the form and 0, 0, 80, but saving still goes on because nothing
            // returns here.
            if (!PurlafjdMuGPYIyhlMFq(T29bb1jdtFsAD21dQe74(47372), MtVy33jdR6ROmfIkuG7g(), g5qnugjdV4GIRyK86GH4(KNI0Amykg4)))
            {
                atJfHSjd6jJktaTAcb08(this, T29bb1jdtFsAD21dQe74(47400), 0, 0, 80);
            }

            // Each call pairs the object with one field value, so adding a field means adding a
            // line here and the matching read in LoadSettings.
            zV9GEtjdGZ4DuLdLVmWM(USLwasjdS33uR6fby0hI(), g5qnugjdV4GIRyK86GH4(KNI0Amykg4));
            uo5L2LjdHSEHgBydQ4IA(USLwasjdS33uR6fby0hI(), g5qnugjdV4GIRyK86GH4(n0D0JiSDnC));
            NYIsIBjdntKptcoIngWa(USLwasjdS33uR6fby0hI(), g5qnugjdV4GIRyK86GH4(Jhr0m0CRZd));
            gwJc1rjdDnSQn4uLRHWP(USLwasjdS33uR6fby0hI(), g5qnugjdV4GIRyK86GH4(vfCKBejLMc));
            JrLAy0jdp5OhFTeMdyji(USLwasjdS33uR6fby0hI(), g5qnugjdV4GIRyK86GH4(FvJ0VZkA6R));
            l8u2gEjdLfkbJ7GB0EWj(USLwasjdS33uR6fby0hI(), g5qnugjdV4GIRyK86GH4(prj0rjnY7l));
            j51EnRjdUJw5KAcs6sse(USLwasjdS33uR6fby0hI(), g5qnugjdV4GIRyK86GH4(j5I0Z4jABe));
            HJshg1jdsMEBHtflHugX(USLwasjdS33uR6fby0hI(), g5qnugjdV4GIRyK86GH4(Bt5TNjnmOq));
            XLfXeNjda1LF7L6jNjJF(USLwasjdS33uR6fby0hI(), g5qnugjdV4GIRyK86GH4(A9XTCgyWQS));
            tkHWwyjdPWkMmgPCbgKN(USLwasjdS33uR6fby0hI(), g5qnugjdV4GIRyK86GH4(SDE0o3xUoV));
            o3Notajdi22Dd2NBl91M(USLwasjdS33uR6fby0hI(), g5qnugjdV4GIRyK86GH4(pDA0eyUeAF));

            // These five fields are read as text with dkVu1cj1zs6nbrEgvCsh, and four of them are
            // the fields the KeyDown handlers fill.
            TYgL72jdwi4Lo7y2SDZL(USLwasjdS33uR6fby0hI(), dkVu1cj1zs6nbrEgvCsh(QAZ0zA6pxt));
            POMGwVjdFK8S9ucdJwb8(USLwasjdS33uR6fby0hI(), dkVu1cj1zs6nbrEgvCsh(i9dTkgLneg));
            kxOssDjdrwmwP9NKN8Xo(USLwasjdS33uR6fby0hI(), dkVu1cj1zs6nbrEgvCsh(IZ9T8Spyk2));
            FkNEP0jdgwbKY0nkjqgG(USLwasjdS33uR6fby0hI(), dkVu1cj1zs6nbrEgvCsh(FVhTQaVU3k));
            MCsMhnjd9AlpcoekEBTE(USLwasjdS33uR6fby0hI(), dkVu1cj1zs6nbrEgvCsh(IbeTIs1pmL));

            // The jE9Ti6ixoA value stored here is read again at the end of this method for the
            // five GelnonjIup1Li9YoHFdp calls.
            Cnc8KhjdT4OeD2d7ZHxt(USLwasjdS33uR6fby0hI(), AZ2Cn8jdX39HXrfJcAFc(jE9Ti6ixoA));
            F0SKtEjdk5YAFrGVRyqs(USLwasjdS33uR6fby0hI(), g5qnugjdV4GIRyK86GH4(qFcTEoWgTC));
            MYyXLTjdlxgFrlJHnQPQ(USLwasjdS33uR6fby0hI(), amA4VUjd3UCvF1aRoqN7(lRsTvQPJXZ));
            zOE3OPjdofg6CsdFdjAj(USLwasjdS33uR6fby0hI(), dkVu1cj1zs6nbrEgvCsh(xsDTdkv9lP));
            H4eSRjjdNtcsaG6ufDig(USLwasjdS33uR6fby0hI(), g5qnugjdV4GIRyK86GH4(xVNTKUkTPV));
            oGMV2GjdxZDJV6UjDSKN(USLwasjdS33uR6fby0hI(), AZ2Cn8jdX39HXrfJcAFc(JHjTmpe4Xw));
            r2f4eYjdZfRpXJ8He7AB(USLwasjdS33uR6fby0hI(), AZ2Cn8jdX39HXrfJcAFc(TBWT18yrWt));
            fsTnmGjdEk2Wf3I297cy(USLwasjdS33uR6fby0hI(), AZ2Cn8jdX39HXrfJcAFc(ko7K5kpfZY));

            // Runs after every write above and before the reads below.
            yWnLKJXS8q();
            yZQPm4jdeqSioWR9vobT(USLwasjdS33uR6fby0hI());

            // Reads five values back from the object with the same calls LoadSettings uses to fill
            // QAZ0zA6pxt, i9dTkgLneg, IZ9T8Spyk2, FVhTQaVU3k and IbeTIs1pmL, the fields written
            // just above.
            amMsttjddNOwjMhYoF87(ithEq8jd17dTykAXxDKm(USLwasjdS33uR6fby0hI()));
            amMsttjddNOwjMhYoF87(qv98RijdIqaaSekkPKLa(USLwasjdS33uR6fby0hI()));
            amMsttjddNOwjMhYoF87(fwLcVRjdQJrNSEH1GY9i(USLwasjdS33uR6fby0hI()));
            amMsttjddNOwjMhYoF87(rdvP0Pjdz0UiMFkomeep(USLwasjdS33uR6fby0hI()));
            amMsttjddNOwjMhYoF87(pqYBMMjIcU4Grli2eBb6(USLwasjdS33uR6fby0hI()));

            // Each of the five parameterless calls yields a target that gets the same jE9Ti6ixoA
            // value, so all five follow that one flag.
            GelnonjIup1Li9YoHFdp(RejBktjIjAkNTnWxI7jE(), AZ2Cn8jdX39HXrfJcAFc(jE9Ti6ixoA));
            GelnonjIup1Li9YoHFdp(SvpNHbjIWADMGl7181ud(), AZ2Cn8jdX39HXrfJcAFc(jE9Ti6ixoA));
            GelnonjIup1Li9YoHFdp(vXd4bZjIyrQ6dfvCZpHf(), AZ2Cn8jdX39HXrfJcAFc(jE9Ti6ixoA));
            GelnonjIup1Li9YoHFdp(Jegih0jIBjPulqw0qU5Q(), AZ2Cn8jdX39HXrfJcAFc(jE9Ti6ixoA));
            GelnonjIup1Li9YoHFdp(ARp2fYjI0dNw6j1HJ5yC(), AZ2Cn8jdX39HXrfJcAFc(jE9Ti6ixoA));
        }

        /// <summary>
        /// Calls VQM5XVjIbhNs0kpFmDBR on the object before reading any value. Later steps test
        /// fields filled earlier in this method, so the order of the blocks matters.
        /// </summary>
        private void LoadSettings()
        {
            bool enabled;

            VQM5XVjIbhNs0kpFmDBR(USLwasjdS33uR6fby0hI());

            RoZIZtjI2n0S9nXs6lGt(KNI0Amykg4, xj4LJBjI8L9bOpA9KqTR(USLwasjdS33uR6fby0hI()));
            RoZIZtjI2n0S9nXs6lGt(n0D0JiSDnC, zOurffjIVNhbJvp64AG8(USLwasjdS33uR6fby0hI()));
            RoZIZtjI2n0S9nXs6lGt(Jhr0m0CRZd, cGvrJdjISJlLN9jOCJ7Z(USLwasjdS33uR6fby0hI()));
            RoZIZtjI2n0S9nXs6lGt(vfCKBejLMc, fwgjI7jIvGQLCIINkKDL(USLwasjdS33uR6fby0hI()));
            RoZIZtjI2n0S9nXs6lGt(FvJ0VZkA6R, Otba2SjIAhbjpU5OV1ke(USLwasjdS33uR6fby0hI()));
            RoZIZtjI2n0S9nXs6lGt(prj0rjnY7l, FrejCKjIfReqGX9pJ217(USLwasjdS33uR6fby0hI()));
            RoZIZtjI2n0S9nXs6lGt(j5I0Z4jABe, Y4cLiXjI446uCgFpMQIG(USLwasjdS33uR6fby0hI()));
            RoZIZtjI2n0S9nXs6lGt(Bt5TNjnmOq, SHKuqkjICCsGZviyMaeJ(USLwasjdS33uR6fby0hI()));
            RoZIZtjI2n0S9nXs6lGt(A9XTCgyWQS, vLSkjQjImVOJNx9i563y(USLwasjdS33uR6fby0hI()));
            RoZIZtjI2n0S9nXs6lGt(SDE0o3xUoV, LW08HMjIqjqKi3snxKTq(USLwasjdS33uR6fby0hI()));
            RoZIZtjI2n0S9nXs6lGt(pDA0eyUeAF, pd8KcfjIKKYnMqjuN9IO(USLwasjdS33uR6fby0hI()));

            wDKBTajI5kwXEvr4bXyc(QAZ0zA6pxt, ithEq8jd17dTykAXxDKm(USLwasjdS33uR6fby0hI()));
            wDKBTajI5kwXEvr4bXyc(i9dTkgLneg, qv98RijdIqaaSekkPKLa(USLwasjdS33uR6fby0hI()));
            wDKBTajI5kwXEvr4bXyc(IZ9T8Spyk2, fwLcVRjdQJrNSEH1GY9i(USLwasjdS33uR6fby0hI()));
            wDKBTajI5kwXEvr4bXyc(IbeTIs1pmL, pqYBMMjIcU4Grli2eBb6(USLwasjdS33uR6fby0hI()));
            wDKBTajI5kwXEvr4bXyc(FVhTQaVU3k, rdvP0Pjdz0UiMFkomeep(USLwasjdS33uR6fby0hI()));
            // HGWTAAk9M4, TVgTpkjOlW and liuT4QowBQ are filled here but not written by
            // SaveSettings, and the last two feed the test that sets TBWT18yrWt below.
            wDKBTajI5kwXEvr4bXyc(HGWTAAk9M4, nfRGtsjIJmmruYMbttqs(USLwasjdS33uR6fby0hI()));
            wDKBTajI5kwXEvr4bXyc(TVgTpkjOlW, vudII0jIYyAqr0U9pH7A(USLwasjdS33uR6fby0hI()));
            wDKBTajI5kwXEvr4bXyc(liuT4QowBQ, CfikjxjIhZXQL5fgnIZ3(oXTEQSjI7ibm2gZQDu74(USLwasjdS33uR6fby0hI())));

            // One value from jLB6VnjIOImGn3fECSd4 goes to these five fields and THL04aabrD through
            // mObNWPjIt8UWmpU4utLA, and to jE9Ti6ixoA through jqlkxtjIREQ19weHl0v8.
            mObNWPjIt8UWmpU4utLA(QAZ0zA6pxt, jLB6VnjIOImGn3fECSd4(USLwasjdS33uR6fby0hI()));
            mObNWPjIt8UWmpU4utLA(i9dTkgLneg, jLB6VnjIOImGn3fECSd4(USLwasjdS33uR6fby0hI()));
            mObNWPjIt8UWmpU4utLA(IZ9T8Spyk2, jLB6VnjIOImGn3fECSd4(USLwasjdS33uR6fby0hI()));
            mObNWPjIt8UWmpU4utLA(IbeTIs1pmL, jLB6VnjIOImGn3fECSd4(USLwasjdS33uR6fby0hI()));
            mObNWPjIt8UWmpU4utLA(FVhTQaVU3k, jLB6VnjIOImGn3fECSd4(USLwasjdS33uR6fby0hI()));
            jqlkxtjIREQ19weHl0v8(jE9Ti6ixoA, jLB6VnjIOImGn3fECSd4(USLwasjdS33uR6fby0hI()));
            mObNWPjIt8UWmpU4utLA(THL04aabrD, jLB6VnjIOImGn3fECSd4(USLwasjdS33uR6fby0hI()));
            // Picks between the jgY3eNjdqpMoUGkYa5VM results for (151, 176, 199) and (75, 85, 95)
            // by that same value: true gives the first triple, false the second.
            rbLSYZjIM0bnNeUNvJxb(THL04aabrD, jLB6VnjIOImGn3fECSd4(USLwasjdS33uR6fby0hI()) ? jgY3eNjdqpMoUGkYa5VM(151, 176, 199) : jgY3eNjdqpMoUGkYa5VM(75, 85, 95));

            // Must follow the wDKBTajI5kwXEvr4bXyc calls above, since it tests the text they just
            // loaded. If YvdEyijI6mYfHKnxK9Sy returns true for the field text and
            // T29bb1jdtFsAD21dQe74(988), the picture gets RoundCorner, otherwise Plane.
            l42TyD2kwk.ImgStyle = YvdEyijI6mYfHKnxK9Sy(dkVu1cj1zs6nbrEgvCsh(QAZ0zA6pxt), T29bb1jdtFsAD21dQe74(988)) ? CheckPictureEx.ImageStyle.RoundCorner : CheckPictureEx.ImageStyle.Plane;

            // Uses the same test for the other four pictures, each paired with its field:
            // t2CTwl1XKf with i9dTkgLneg, NtDTfMWLAs with IZ9T8Spyk2, f2QTsbUkCf with FVhTQaVU3k,
            // and MUIT5tSTbd with IbeTIs1pmL.
            t2CTwl1XKf.ImgStyle = YvdEyijI6mYfHKnxK9Sy(dkVu1cj1zs6nbrEgvCsh(i9dTkgLneg), T29bb1jdtFsAD21dQe74(988)) ? CheckPictureEx.ImageStyle.RoundCorner : CheckPictureEx.ImageStyle.Plane;
            NtDTfMWLAs.ImgStyle = YvdEyijI6mYfHKnxK9Sy(dkVu1cj1zs6nbrEgvCsh(IZ9T8Spyk2), T29bb1jdtFsAD21dQe74(988)) ? CheckPictureEx.ImageStyle.RoundCorner : CheckPictureEx.ImageStyle.Plane;
            f2QTsbUkCf.ImgStyle = YvdEyijI6mYfHKnxK9Sy(dkVu1cj1zs6nbrEgvCsh(FVhTQaVU3k), T29bb1jdtFsAD21dQe74(988)) ? CheckPictureEx.ImageStyle.RoundCorner : CheckPictureEx.ImageStyle.Plane;
            MUIT5tSTbd.ImgStyle = YvdEyijI6mYfHKnxK9Sy(dkVu1cj1zs6nbrEgvCsh(IbeTIs1pmL), T29bb1jdtFsAD21dQe74(988)) ? CheckPictureEx.ImageStyle.RoundCorner : CheckPictureEx.ImageStyle.Plane;

            RoZIZtjI2n0S9nXs6lGt(qFcTEoWgTC, f3keAHjIHg8L6XqdQWHJ(USLwasjdS33uR6fby0hI()));
            // lRsTvQPJXZ is set with JnKDEZjIDePuBYwGCTVn and read in SaveSettings with
            // amA4VUjd3UCvF1aRoqN7, unlike the fields around it.
            JnKDEZjIDePuBYwGCTVn(lRsTvQPJXZ, K2S3GljInPeeIs629fn4(USLwasjdS33uR6fby0hI()));
            wDKBTajI5kwXEvr4bXyc(xsDTdkv9lP, ECtQAkjIpvNYMYhHv2Al(USLwasjdS33uR6fby0hI()));
            RoZIZtjI2n0S9nXs6lGt(xVNTKUkTPV, dgDRg9jIL3gNKRpDdlSK(USLwasjdS33uR6fby0hI()));

            // The result of Q424ZdjdypFFXG59k510 is fetched once and given to both JHjTmpe4Xw and
            // ko7K5kpfZY.
            enabled = Q424ZdjdypFFXG59k510();
            Ss6LYMjIUnvdVp0unrvs(JHjTmpe4Xw, enabled);
            Ss6LYMjIUnvdVp0unrvs(ko7K5kpfZY, enabled);
            jqlkxtjIREQ19weHl0v8(JHjTmpe4Xw, Lton2hjIsOmukasvEW1x(USLwasjdS33uR6fby0hI()));
            jqlkxtjIREQ19weHl0v8(ko7K5kpfZY, P2aAi2jIa9xSOSVNT9lF(USLwasjdS33uR6fby0hI()));
            // TBWT18yrWt is true only when JHjTmpe4Xw, set just above, reads true and
            // Kj4CEkjIPoh5TYmZ0aav also returns true. Moving this line above that assignment would
            // test the old value.
            jqlkxtjIREQ19weHl0v8(TBWT18yrWt, AZ2Cn8jdX39HXrfJcAFc(JHjTmpe4Xw) && Kj4CEkjIPoh5TYmZ0aav(USLwasjdS33uR6fby0hI()));
            // Passes true only if hfLxoDjIipSSYMecgd9l returns false for both TVgTpkjOlW and
            // liuT4QowBQ after j2fJYnjdcG5FOhFqTHVL. If either check returns true, false is
            // passed.
            Ss6LYMjIUnvdVp0unrvs(TBWT18yrWt, !hfLxoDjIipSSYMecgd9l(j2fJYnjdcG5FOhFqTHVL(dkVu1cj1zs6nbrEgvCsh(TVgTpkjOlW))) && !hfLxoDjIipSSYMecgd9l(j2fJYnjdcG5FOhFqTHVL(dkVu1cj1zs6nbrEgvCsh(liuT4QowBQ))));
            MZQ0iweo1I();

            // Leaves Bp8T27gqhZ in the same state that Apply sets after saving.
            mObNWPjIt8UWmpU4utLA(Bp8T27gqhZ, false);
            zCkJ29jIw0796iKCbbZ1(Bp8T27gqhZ, lAVTxGsqfP);
        }

        /// <summary>
        /// Saves before calling vfjHUvjIFGY04qkVnlGc(this), while Cancel makes only the second
        /// call.
        /// </summary>
        private void BtnOk_Click(object sender, EventArgs e)
        {
            this.SaveSettings();
            vfjHUvjIFGY04qkVnlGc(this);
        }

        /// <summary>
        /// Saves and resets Bp8T27gqhZ without the vfjHUvjIFGY04qkVnlGc(this) call that OK makes.
        /// </summary>
        private void BtnApply_Click(object sender, EventArgs e)
        {
            this.SaveSettings();
            mObNWPjIt8UWmpU4utLA(Bp8T27gqhZ, false);
            zCkJ29jIw0796iKCbbZ1(Bp8T27gqhZ, lAVTxGsqfP);
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            vfjHUvjIFGY04qkVnlGc(this);
        }

        /// <summary>
        /// SettingChanged and SettingValueChanged do the same thing: they set Bp8T27gqhZ to true
        /// with PsATXkUP0r, the opposite of what Apply sets.
        /// </summary>
        private void SettingChanged(object sender, EventArgs e)
        {
            mObNWPjIt8UWmpU4utLA(Bp8T27gqhZ, true);
            zCkJ29jIw0796iKCbbZ1(Bp8T27gqhZ, PsATXkUP0r);
        }

        private void SettingValueChanged(object sender, EventArgs e)
        {
            mObNWPjIt8UWmpU4utLA(Bp8T27gqhZ, true);
            zCkJ29jIw0796iKCbbZ1(Bp8T27gqhZ, PsATXkUP0r);
        }

        /// <summary>
        /// The field text is set first and then read back, so MaumLkjIgeq96YH3ISmR gets the text as
        /// the field holds it after the assignment, not keyText itself.
        /// </summary>
        private void FirstShortcutBox_KeyDown(object sender, KeyEventArgs e)
        {
            string keyText;

            keyText = (string)aKeV7bjIr0Fsh1idqNC6(e);
            wDKBTajI5kwXEvr4bXyc(QAZ0zA6pxt, keyText);
            fAjJKAjI9nyCqm4J4HdF(QAZ0zA6pxt, MaumLkjIgeq96YH3ISmR(dkVu1cj1zs6nbrEgvCsh(QAZ0zA6pxt)));
        }

        /// <summary>
        /// Same steps as FirstShortcutBox_KeyDown, for i9dTkgLneg.
        /// </summary>
        private void SecondShortcutBox_KeyDown(object sender, KeyEventArgs e)
        {
            string keyText;

            keyText = (string)aKeV7bjIr0Fsh1idqNC6(e);
            wDKBTajI5kwXEvr4bXyc(i9dTkgLneg, keyText);
            fAjJKAjI9nyCqm4J4HdF(i9dTkgLneg, MaumLkjIgeq96YH3ISmR(dkVu1cj1zs6nbrEgvCsh(i9dTkgLneg)));
        }

        /// <summary>
        /// Same steps as FirstShortcutBox_KeyDown, for IZ9T8Spyk2.
        /// </summary>
        private void ThirdShortcutBox_KeyDown(object sender, KeyEventArgs e)
        {
            string keyText;

            keyText = (string)aKeV7bjIr0Fsh1idqNC6(e);
            wDKBTajI5kwXEvr4bXyc(IZ9T8Spyk2, keyText);
            fAjJKAjI9nyCqm4J4HdF(IZ9T8Spyk2, MaumLkjIgeq96YH3ISmR(dkVu1cj1zs6nbrEgvCsh(IZ9T8Spyk2)));
        }

        /// <summary>
        /// Same steps as FirstShortcutBox_KeyDown, for FVhTQaVU3k.
        /// </summary>
        private void FourthShortcutBox_KeyDown(object sender, KeyEventArgs e)
        {
            string keyText;

            keyText = (string)aKeV7bjIr0Fsh1idqNC6(e);
            wDKBTajI5kwXEvr4bXyc(FVhTQaVU3k, keyText);
            fAjJKAjI9nyCqm4J4HdF(FVhTQaVU3k, MaumLkjIgeq96YH3ISmR(dkVu1cj1zs6nbrEgvCsh(FVhTQaVU3k)));
        }
    }
}
