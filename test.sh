#!/bin/bash
# Tries each job with curl on a fresh copy of the site, served on port 8190.
cd "$(dirname "$0")" && dotnet build -v q src/Project_E-Shop_ >/dev/null || exit 1
t=$(mktemp -d) pass=0 fail=0
cp -r src/Project_E-Shop_ $t/app && rm -f $t/app/App_Data/myDB.db
PORT=8190 ./start.sh $t/app >$t/log 2>&1 &
trap 'kill $!; wait; rm -rf $t' EXIT
for i in {1..60}; do curl -sf 127.0.0.1:8190 >/dev/null && break; sleep 1; done
c() { curl -si -b $t/jar -c $t/jar "127.0.0.1:8190/$1" ${2:+-d $2}; }
p() { c $1 | grep -o '<p>[A-Z][a-z]*' | tr -d '\n'; }
db() { sqlite3 $t/app/App_Data/myDB.db "$1"; }
check() { for x in "${@:2}"; do grep -q -- "$x" <<<"$1" || { echo "FAIL at line $BASH_LINENO: no $x"; ((fail++)); return; }; done; ((pass++)); }

check "$(c)" Home/AboutUs Admin/AdminLogin
check "$(c Home/AboutUs)" 'About Us'
check "$(c Home/SaveMsg 'name=Ann&email=a@x&subject=Hi&message1=Yo'; db 'select * from Message')" Thanks 'Ann|a@x|Hi|Yo'
check "$(c Home/Register 'Email=b@x&Username=bob&Password=12')" 'Location: /User/index'
check "$(c Home/Register Username=bob; db 'select count(*), * from SignUp')" 'Already Exists' '^1|1|b@x|12|bob$'
check "$(c Home/CheckUsername?Username=bob; c Home/CheckUsername?Username=eve)" '^true' '^false'
check "$(c User/index)" 'Location: /Home/Login'
check "$(c Home/LoginUser 'Username=bob&Password=1')" 'Invalid Username'
check "$(c Home/LoginUser 'Username=bob&Password=12')" 'Location: /User/index'

db "INSERT INTO Category VALUES (1, 'Phones'), (2, 'Books'); INSERT INTO Brand VALUES (1, 'Nokia'), (2, 'Penguin');
  INSERT INTO Product VALUES (1, 'Nokia', 50, 'Phones', 'Nokia'), (2, 'Dune', 12, 'Books', 'Penguin'); INSERT INTO Admin VALUES (1, 'root@x', 7);"
check "$(c User/index)" '<p>Nokia.*<p>Dune' Cat=Books Brand1=Penguin
check "$(p User/ViewCategoryProducts?Cat=Books)" '^<p>Dune$'
check "$(p User/ViewBrandProducts?Brand1=Nokia)" '^<p>Nokia$'
check "$(p User/ViewPriceRangeProducts?range=20)" '^<p>Dune$'
check "$(c User/AddCart/1 >/dev/null; p User/AddCart/2)" '^<p>Nokia<p>Dune$'
check "$(p User/DeleteProductFromCart/1)" '^<p>Dune$'
check "$(db "INSERT INTO Cart VALUES (9, 'eve', 'Dune', 12, '', 2)"; c User/DeleteProductFromCart/9 >/dev/null; db 'select Username from Cart')" '^eve$'
check "$(p User/ShopNow; p User/ShowHistory)" '^<p>Dune$'
check "$(p User/AddToWishList/1)" '^<p>Nokia$'
check "$(p User/AddWishToCart/1; p User/ShowWishList)" '^<p>Nokia$'
check "$(c Admin/ViewAllUser)" 'Location: /Admin/AdminLogin'
check "$(c Home/LoginAdmin 'Email=root@x&Password=8')" 'Location: /Admin/AdminLogin'
check "$(c Home/LoginAdmin 'Email=root@x&Password=7'; c Admin/ViewAllUser)" 'Location: /Admin/ViewAllUser' 'bob, b@x'

echo "$pass passed, $fail failed"
[ $fail = 0 ]
