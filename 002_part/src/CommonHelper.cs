using UnityEngine;

public class CommonHelper {
    public static int countStars(uint value)
    {
        int ret = 0;

        //ilosc bitow na dziesiatkach
        uint v;//bit do porow.
        for (int i = 0; i < 10; i++) {
            v = value >> i;
            v = v & 1;
            if (v != 0)
                ret++;//jesli jest ustawiony to + 1
        }

        return ret;
    }
}
