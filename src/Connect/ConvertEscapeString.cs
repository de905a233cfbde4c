/*
 * Converts escape sequences in device text into display characters, using cbak to hold one pending
 * prefix character. A '^' or '~' is held until the next character decides what is written: ^2 and
 * ^3 give superscripts, and ~c, ~e, ~o, ~u and ~+ give °, ε, Ω, µ and ±. ~, and ~; give single and
 * double quotes, and a prefix followed by either prefix gives that second prefix.
 */
namespace CanEditor.Src.Connect
{
    class ConvertEscapeString
    {
        //装置から読み込んだ文字列をアプリ用にエスケープシーケンス文字を変換する
        public string ToApp(string s)
        {
            string ret = "";
            // 0 means no prefix is pending.
            char cbak = (char)0;
            foreach (char c in s)
            {
                if (cbak == '^')//２バイトを含む文字のエスケープシーケンス
                {
                    switch (c)
                    {
                        case '2'://^2 = ²
                            ret += "²";
                            cbak = (char)0;
                            break;
                        case '3'://^3 = ³
                            ret += "³";
                            cbak = (char)0;
                            break;
                        // An escaped prefix stands for itself. So "^^2" gives "^2", and "^~c"
                        // gives "~c".
                        case '^'://^^ ←→ ^
                        case '~'://^~ ←→ ~
                            ret += c;
                            cbak = (char)0;
                            break;
                        // An unknown pair passes through unchanged, so '^x' stays '^x'.
                        default:
                            ret += cbak;
                            ret += c;
                            cbak = (char)0;
                            break;
                    }
                }
                else if (cbak == '~')//１バイトの文字のエスケープシーケンス
                {
                    switch (c)
                    {
                        case '^'://~^ ←→ ^
                        case '~'://~~ ←→ ~
                            ret += c;
                            cbak = (char)0;
                            break;
                        case 'c'://~c = °
                            ret += "°";
                            cbak = (char)0;
                            break;
                        case 'e'://~e = ε
                            ret += "ε";
                            cbak = (char)0;
                            break;
                        case 'o'://~o = Ω
                            ret += "Ω";
                            cbak = (char)0;
                            break;
                        case 'u'://～u = µ
                            ret += "µ";
                            cbak = (char)0;
                            break;
                        case '+'://～+ = ±
                            ret += "±";
                            cbak = (char)0;
                            break;
                        case ','://～, = '
                            ret += "'";
                            cbak = (char)0;
                            break;
                        case ';'://～; = "
                            ret += "\""; 
                            cbak = (char)0;
                            break;
                        // An unknown pair passes through unchanged here too, so '~x' stays '~x'.
                        default:
                            ret += cbak;
                            ret += c;
                            cbak = (char)0;
                            break;
                    }
                }
                else
                {
                    // Prefix characters are held instead of written until the next character
                    // arrives.
                    if ((c == '^') || (c == '~'))
                    {
                        cbak = c;
                    }
                    else
                    {
                        ret += c;
                    }
                }
            }
            // A prefix at the very end has no partner and is written as is, so 'A~' gives 'A~'.
            if (cbak != 0)
            {
                ret += cbak;
            }
            return ret;
        }
    }
}
