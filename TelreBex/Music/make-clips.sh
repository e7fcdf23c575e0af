#!/usr/bin/env bash
# Writes the voice clips PlayMusic reads, as blank placeholder WAVs (one silent sample each), into
# <folder>/Music in the layout the code reads: Chinese/<text>.wav, Yue/yue<text>.wav and the
# Yue phrase clips, English/e<text>.wav and the letter clips <letter>.wav, ding/dingN.wav.
# Letters come in both cases: the sentence is looked up lower-cased, a ticket's own letters as they
# are, and file names here are case-sensitive. Real recordings go in their place under the same
# names. Usage: make-clips.sh <program folder>
set -e
root="$1/Music"
mkdir -p "$root/Chinese" "$root/Yue" "$root/English" "$root/ding"
blank="$root/.blank.wav"
printf 'RIFF\x26\0\0\0WAVEfmt \x10\0\0\0\x01\0\x01\0\x40\x1f\0\0\x80\x3e\0\0\x02\0\x10\0data\x02\0\0\0\0\0' > "$blank"
put() { [ -f "$1" ] || cp "$blank" "$1"; }
letters="A B C D E F G H I J K L M N O P Q R S T U V W X Y Z a b c d e f g h i j k l m n o p q r s t u v w x y z"
digits="0 1 2 3 4 5 6 7 8 9"
words="十 百 千 万 亿 请 号 到 窗口"
for t in $digits $letters $words 号到 号窗口; do put "$root/Chinese/$t.wav"; done
for t in $digits $letters $words; do put "$root/Yue/yue$t.wav"; done
for t in 请 号到 号窗口; do put "$root/Yue/$t.wav"; done
for t in $digits $letters please to window number Please NoUserTo NoWind; do put "$root/English/e$t.wav"; done
for t in $letters; do put "$root/English/$t.wav"; done
for n in 1 2 3 4 5 6; do put "$root/ding/ding$n.wav"; done
rm -f "$blank"
