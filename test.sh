set -e
dotnet build
d=$(mktemp -d)
mkdir -p $d/a/s $d/b $d/c
echo 1 > $d/a/s/x
echo 2 > $d/b/x
echo 2 > $d/c/y
r() { dotnet run --no-build -- "$@"; }
test "$(r $d/a $d/b)" = "$d/a/s/x = $d/b/x
Duplicates found."
test "$(r -hash $d/a $d/b $d/c)" = "$d/b/x = $d/c/y
Duplicates found."
test "$(r $d/a $d/c)" = "No duplicates found."
echo "3 passed, 0 failed"
