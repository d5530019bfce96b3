#!/bin/sh
# Xamarin's build takes resource files named with capitals (Resource.Layout.OnlyList); aapt takes
# only lower case. Copies Resources to the folder given with such files, and the @layout/ and
# @drawable/ references to them, in lower case, and writes beside it the sed script that gives the
# generated constants their names back.
set -e
rm -rf "$1"
cp -r Resources "$1"
: > "$1.sed"
for f in "$1"/*/*[A-Z]*.xml; do
  [ -e "$f" ] || continue
  name=$(basename "$f" .xml)
  lower=$(echo "$name" | tr 'A-Z' 'a-z')
  mv "$f" "$(dirname "$f")/$lower.xml"
  sed -i "s#/$name\"#/$lower\"#g" "$1"/*/*.xml
  echo "s/ int $lower=/ int $name=/" >> "$1.sed"
done
